/*
 * Renders the network icon as one svg on a 48 by 48 viewBox, with the parameters forming the class
 * attribute. Fixed markup draws three radius-7 circles, one at 24,12 and two at 9,36 and 39,36,
 * linked by three short lines.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalbetia.UI.Shared;
namespace Jalbetia.UI.Components.Icons;

public class IconNetwork : ComponentBase
{
	[Parameter] public IconSizes? Size { get; set; }
	[Parameter] public Variants? Variant { get; set; }
	[Parameter] public string? Class { get; set; }
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "svg");
		__builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
		__builder.AddAttribute(2, "viewBox", "0 0 48 48");
		__builder.AddMarkupContent(3, "<title>Network Icon</title>\r\n  ");
		// The linking lines override the group's square caps with butt caps. A butt cap ends
		// exactly at the line's endpoint instead of extending half the stroke width beyond it, so
		// the lines do not run on into the circles.
		__builder.AddMarkupContent(4, "<g stroke-linecap=\"square\" stroke-linejoin=\"miter\"><line fill=\"none\" stroke-miterlimit=\"10\" x1=\"30.894\" y1=\"23.031\" x2=\"35.29\" y2=\"30.064\" stroke-linecap=\"butt\"></line>\r\n    <line fill=\"none\" stroke-miterlimit=\"10\" x1=\"16\" y1=\"24.8\" x2=\"20.29\" y2=\"17.936\" stroke-linecap=\"butt\"></line>\r\n    <line fill=\"none\" stroke-miterlimit=\"10\" x1=\"26\" y1=\"36\" x2=\"16\" y2=\"36\" stroke-linecap=\"butt\"></line>\r\n    <circle fill=\"none\" stroke-miterlimit=\"10\" cx=\"9\" cy=\"36\" r=\"7\"></circle> <circle fill=\"none\" stroke-miterlimit=\"10\" cx=\"39\" cy=\"36\" r=\"7\"></circle>\r\n    <circle fill=\"none\" stroke-miterlimit=\"10\" cx=\"24\" cy=\"12\" r=\"7\"></circle></g>");
		__builder.CloseElement();
	}
}
