/*
 * Renders the launch icon as one svg element. The Size, Variant and Class parameters only build
 * its class attribute. Two fixed markup blocks add the title and the drawing on a 48 by 48
 * viewBox.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalbetia.UI.Shared;
namespace Jalbetia.UI.Components.Icons;

public class IconLaunch : ComponentBase
{
	[Parameter] public IconSizes? Size { get; set; }
	[Parameter] public Variants? Variant { get; set; }
	[Parameter] public string? Class { get; set; }
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "svg");
		// An unset Size or Variant prints as an empty string, so with none of them given the class
		// reads "b-icon" followed by trailing spaces.
		__builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
		__builder.AddAttribute(2, "viewBox", "0 0 48 48");
		__builder.AddMarkupContent(3, "<title>Launch Icon</title>\r\n      ");
		__builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><line fill=\"none\" stroke-linecap=\"butt\" x1=\"24\" x2=\"46\" y1=\"24\" y2=\"2\"></line>\r\n        <polyline fill=\"none\" points=\" 30,2 46,2 46,18 \"></polyline>\r\n        <polyline fill=\"none\" points=\"18,10 2,10 2,46 37.999,46 38,30 \"></polyline></g>");
		__builder.CloseElement();
	}
}
