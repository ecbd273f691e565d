/*
 * Renders the pause icon as one svg with a class from Variant, Size and Class, and fixed markup
 * drawing two rectangles 11 wide and 40 tall at x 4 and x 33.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalbetia.UI.Shared;
namespace Jalbetia.UI.Components.Icons;

public class IconPause : ComponentBase
{
	[Parameter] public IconSizes? Size { get; set; }
	[Parameter] public Variants? Variant { get; set; }
	[Parameter] public string? Class { get; set; }
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "svg");
		__builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
		__builder.AddAttribute(2, "viewBox", "0 0 48 48");
		__builder.AddMarkupContent(3, "<title>Pause Icon</title>\r\n  ");
		// The bars sit symmetrically: 4 units from the left edge and, since 33 plus 11 is 44, 4
		// units from the right of the 48-wide viewBox.
		__builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><rect height=\"40\" width=\"11\" fill=\"none\" x=\"4\" y=\"4\"></rect>\r\n    <rect height=\"40\" width=\"11\" fill=\"none\" x=\"33\" y=\"4\"></rect></g>");
		__builder.CloseElement();
	}
}
