/*
 * Renders the minus icon as an svg with a single horizontal line from x 44 to x 4 at y 24, its
 * class made from Variant, Size and Class.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalbetia.UI.Shared;
namespace Jalbetia.UI.Components.Icons;

public class IconMinus : ComponentBase
{
	[Parameter] public IconSizes? Size { get; set; }
	[Parameter] public Variants? Variant { get; set; }
	[Parameter] public string? Class { get; set; }
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "svg");
		// A null Class adds nothing to the concatenation, so the string then ends with the space
		// written after Size.
		__builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
		__builder.AddAttribute(2, "viewBox", "0 0 48 48");
		__builder.AddMarkupContent(3, "<title>Minus Icon</title>\r\n\t");
		__builder.AddMarkupContent(4, "<g stroke-linecap=\"square\" stroke-linejoin=\"miter\"><line fill=\"none\" stroke-miterlimit=\"10\" x1=\"44\" y1=\"24\" x2=\"4\" y2=\"24\"></line></g>");
		__builder.CloseElement();
	}
}
