/*
 * Renders the phone icon as a single svg whose class joins "b-icon", Variant, Size and Class. It
 * holds a title and fixed markup for a handset outline with two concentric arcs at its top right.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalbetia.UI.Shared;
namespace Jalbetia.UI.Components.Icons;

public class IconPhone : ComponentBase
{
	[Parameter] public IconSizes? Size { get; set; }
	[Parameter] public Variants? Variant { get; set; }
	[Parameter] public string? Class { get; set; }
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "svg");
		__builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
		__builder.AddAttribute(2, "viewBox", "0 0 48 48");
		__builder.AddMarkupContent(3, "<title>Phone Icon</title>\r\n  ");
		// Both arcs are centred on 28,20: the outer runs from 28,2 to 46,20 with radius 18, and
		// the inner from 28,10 to 38,20 with radius 10.
		__builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><path d=\"M28,2A18,18,0,0,1,46,20\" fill=\"none\"></path>\r\n    <path d=\"M28,10A10,10,0,0,1,38,20\" fill=\"none\"></path>\r\n    <path d=\"M31.041,28.94l-3.423,4.279A36.116,36.116,0,0,1,14.782,20.384l4.279-3.423a2.908,2.908,0,0,0,.84-3.45L16,4.728a2.908,2.908,0,0,0-3.39-1.635L5.186,5.019A2.925,2.925,0,0,0,3.028,8.25,43.142,43.142,0,0,0,39.751,44.973a2.925,2.925,0,0,0,3.23-2.158l1.926-7.425A2.91,2.91,0,0,0,43.273,32l-8.782-3.9A2.907,2.907,0,0,0,31.041,28.94Z\" fill=\"none\"></path></g>");
		__builder.CloseElement();
	}
}
