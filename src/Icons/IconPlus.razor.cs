/*
 * Renders the plus icon as one svg with a class from the three parameters and two crossing lines,
 * vertical along x 24 and horizontal along y 24, each 40 units long.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalbetia.UI.Shared;
namespace Jalbetia.UI.Components.Icons;

public class IconPlus : ComponentBase
{
	[Parameter] public IconSizes? Size { get; set; }
	[Parameter] public Variants? Variant { get; set; }
	[Parameter] public string? Class { get; set; }
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "svg");
		__builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
		__builder.AddAttribute(2, "viewBox", "0 0 48 48");
		__builder.AddMarkupContent(3, "<title>Plus Icon</title>\r\n  ");
		__builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><line fill=\"none\" x1=\"24\" x2=\"24\" y1=\"4\" y2=\"44\"></line>\r\n    <line fill=\"none\" x1=\"44\" x2=\"4\" y1=\"24\" y2=\"24\"></line></g>");
		// CloseElement ends the svg opened at sequence 0; without it the element opened by
		// OpenElement would be left unclosed in the render tree.
		__builder.CloseElement();
	}
}
