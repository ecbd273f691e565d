/*
 * Draws the like icon as a single svg whose class comes from the three parameters. Its content is
 * fixed markup: a title, an open path, and a rounded rectangle 8 wide and 22 tall near the left
 * edge.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalbetia.UI.Shared;
namespace Jalbetia.UI.Components.Icons;

public class IconLike : ComponentBase
{
	[Parameter] public IconSizes? Size { get; set; }
	[Parameter] public Variants? Variant { get; set; }
	[Parameter] public string? Class { get; set; }
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "svg");
		__builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
		__builder.AddAttribute(2, "viewBox", "0 0 48 48");
		__builder.AddMarkupContent(3, "<title>Like Icon</title>\r\n  ");
		// The string goes in as raw markup rather than being built element by element. It is not
		// escaped, and its inner quotes are only the C# escapes for the svg attribute values.
		__builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><path d=\"M10,25,18,2s5,0,5,6V19H41a3.979,3.979,0,0,1,3.037,6.575,3.973,3.973,0,0,1-.722,7.186,3.984,3.984,0,0,1-2.245,6.076A2.994,2.994,0,0,1,39,44H23a27.145,27.145,0,0,1-13-3\" fill=\"none\" stroke-linecap=\"butt\"></path>\r\n  <rect height=\"22\" width=\"8\" fill=\"none\" rx=\"2\" ry=\"2\" x=\"2\" y=\"21\"></rect></g>");
		__builder.CloseElement();
	}
}
