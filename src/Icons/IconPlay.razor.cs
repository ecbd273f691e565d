/*
 * Renders the play icon as an svg with a class from Variant, Size and Class. It draws a single
 * right-pointing triangle from the left side at x 10 to its tip at 42,24.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalbetia.UI.Shared;
namespace Jalbetia.UI.Components.Icons;

public class IconPlay : ComponentBase
{
	[Parameter] public IconSizes? Size { get; set; }
	[Parameter] public Variants? Variant { get; set; }
	[Parameter] public string? Class { get; set; }
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "svg");
		__builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
		__builder.AddAttribute(2, "viewBox", "0 0 48 48");
		__builder.AddMarkupContent(3, "<title>Play Icon</title>\r\n\t");
		// The point list repeats 10,44 at the end, which changes nothing because a polygon closes
		// itself back to its first point.
		__builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><polygon fill=\"none\" points=\"10 44 10 4 42 24 10 44\"></polygon></g>");
		__builder.CloseElement();
	}
}
