/*
 * Renders the news icon as one svg whose class comes from the parameters. Its fixed markup draws a
 * page outline, a shorter path along its left side, two lines at y 27 and 35, and a 20 by 8
 * rectangle near the top.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalbetia.UI.Shared;
namespace Jalbetia.UI.Components.Icons;

public class IconNews : ComponentBase
{
	[Parameter] public IconSizes? Size { get; set; }
	[Parameter] public Variants? Variant { get; set; }
	[Parameter] public string? Class { get; set; }
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "svg");
		// Variant comes before Size in the class string, but class order has no effect on which
		// CSS rules match.
		__builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
		__builder.AddAttribute(2, "viewBox", "0 0 48 48");
		__builder.AddMarkupContent(3, "<title>News Icon</title>\r\n  ");
		__builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><path d=\"M7,45a4,4,0,0,1-4-4V25H6\" fill=\"none\"></path>\r\n    <path d=\"M11,3V41a4,4,0,0,1-4,4H41a4,4,0,0,0,4-4V3Z\" fill=\"none\"></path>\r\n    <line fill=\"none\" x1=\"18\" x2=\"38\" y1=\"27\" y2=\"27\"></line>\r\n    <line fill=\"none\" x1=\"18\" x2=\"38\" y1=\"35\" y2=\"35\"></line>\r\n    <rect height=\"8\" width=\"20\" fill=\"none\" x=\"18\" y=\"11\"></rect></g>");
		__builder.CloseElement();
	}
}
