/*
 * Renders two vertical bars inside a circle as one svg, drawn on a 24 by 24 viewBox with the class
 * built from the parameters.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalbetia.UI.Shared;
namespace Jalbetia.UI.Components.Icons;

public class IconPauseCircle : ComponentBase
{
	[Parameter] public IconSizes? Size { get; set; }
	[Parameter] public Variants? Variant { get; set; }
	[Parameter] public string? Class { get; set; }
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "svg");
		__builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
		__builder.AddAttribute(2, "viewBox", "0 0 24 24");
		__builder.AddMarkupContent(3, "<title>Pause Icon</title>\r\n  ");
		// The group sets stroke-width 2 in viewBox units. A radius-11 circle centred at 12 has a
		// path from 1 to 23, and its 2-wide stroke spans 0 to 24, filling the box exactly.
		__builder.AddMarkupContent(4, "<g stroke-linecap=\"square\" stroke-width=\"2\"><line fill=\"none\" x1=\"9\" x2=\"9\" y1=\"16\" y2=\"8\"></line>\r\n    <line fill=\"none\" x1=\"15\" x2=\"15\" y1=\"16\" y2=\"8\"></line>\r\n    <circle cx=\"12\" cy=\"12\" fill=\"none\" r=\"11\"></circle></g>");
		__builder.CloseElement();
	}
}
