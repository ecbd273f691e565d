/*
 * Renders the link icon as one svg element on a 48 by 48 viewBox, with the class built from
 * Variant, Size and Class in that order. The body is fixed markup: two open curved paths joined by
 * a diagonal line from 16,32 to 32,16.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalbetia.UI.Shared;
namespace Jalbetia.UI.Components.Icons;

public class IconLink : ComponentBase
{
	[Parameter] public IconSizes? Size { get; set; }
	[Parameter] public Variants? Variant { get; set; }
	[Parameter] public string? Class { get; set; }
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		// The sequence numbers 0 to 4 identify each frame for Blazor's diffing, so each one has to
		// stay the same from one render to the next.
		__builder.OpenElement(0, "svg");
		__builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
		__builder.AddAttribute(2, "viewBox", "0 0 48 48");
		__builder.AddMarkupContent(3, "<title>Link Icon</title>\r\n  ");
		__builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><path d=\"M24.955,31a8.466,8.466,0,0,1-2.47,6.515l-5,5a8.485,8.485,0,0,1-12,0h0a8.485,8.485,0,0,1,0-12l5-5A8.466,8.466,0,0,1,17,23.045\" fill=\"none\"></path>\r\n    <path d=\"M31,24.955a8.466,8.466,0,0,0,6.515-2.47l5-5a8.485,8.485,0,0,0,0-12h0a8.485,8.485,0,0,0-12,0l-5,5A8.466,8.466,0,0,0,23.045,17\" fill=\"none\"></path>\r\n    <line fill=\"none\" x1=\"16\" x2=\"32\" y1=\"32\" y2=\"16\"></line></g>");
		__builder.CloseElement();
	}
}
