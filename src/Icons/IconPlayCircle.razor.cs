/*
 * Renders a right-pointing triangle inside a radius-22 circle as one svg on a 48 by 48 viewBox,
 * with a class built from the parameters.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalbetia.UI.Shared;
namespace Jalbetia.UI.Components.Icons;

public class IconPlayCircle : ComponentBase
{
	[Parameter] public IconSizes? Size { get; set; }
	[Parameter] public Variants? Variant { get; set; }
	[Parameter] public string? Class { get; set; }
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "svg");
		// Size is written before Variant here, but CSS matching ignores class order, so the same
		// rules apply either way.
		__builder.AddAttribute(1, "class", "b-icon " + Size.ToString() + " " + Variant.ToString() + " " + Class);
		__builder.AddAttribute(2, "viewBox", "0 0 48 48");
		__builder.AddMarkupContent(3, "<title>Play Icon</title>\r\n\t");
		__builder.AddMarkupContent(4, "<g stroke-linecap=\"square\" stroke-linejoin=\"miter\" fill=\"none\" stroke-miterlimit=\"10\"><circle cx=\"24\" cy=\"24\" r=\"22\"></circle><polygon points=\"18 33 18 15 33 24 18 33\"></polygon></g>");
		__builder.CloseElement();
	}
}
