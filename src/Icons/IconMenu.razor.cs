/*
 * Renders the menu icon as one svg holding three horizontal lines from x 2 to x 46 at y 10, 24 and
 * 38, with the class built from the parameters.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalbetia.UI.Shared;
namespace Jalbetia.UI.Components.Icons;

public class IconMenu : ComponentBase
{
	[Parameter] public IconSizes? Size { get; set; }
	[Parameter] public Variants? Variant { get; set; }
	[Parameter] public string? Class { get; set; }
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "svg");
		__builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
		__builder.AddAttribute(2, "viewBox", "0 0 48 48");
		__builder.AddMarkupContent(3, "<title>Menu Icon</title>\r\n  ");
		// Fill and stroke are set to currentColor on the group and the lines, so the bars take the
		// CSS color of the element instead of a fixed colour.
		__builder.AddMarkupContent(4, "<g fill=\"currentColor\" stroke=\"currentColor\" stroke-linecap=\"square\"><line fill=\"currentColor\" x1=\"2\" x2=\"46\" y1=\"24\" y2=\"24\"></line>\r\n    <line fill=\"currentColor\" stroke=\"currentColor\" x1=\"2\" x2=\"46\" y1=\"10\" y2=\"10\"></line>\r\n    <line fill=\"currentColor\" stroke=\"currentColor\" x1=\"2\" x2=\"46\" y1=\"38\" y2=\"38\"></line></g>");
		__builder.CloseElement();
	}
}
