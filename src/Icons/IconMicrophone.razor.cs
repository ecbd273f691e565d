/*
 * Renders the microphone icon as a single svg element, where the three parameters only build the
 * class string. Fixed markup holds the title, a capsule path, an arc below it, a short vertical
 * stand line and a base line at y 46.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalbetia.UI.Shared;
namespace Jalbetia.UI.Components.Icons;

public class IconMicrophone : ComponentBase
{
	[Parameter] public IconSizes? Size { get; set; }
	[Parameter] public Variants? Variant { get; set; }
	[Parameter] public string? Class { get; set; }
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "svg");
		__builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
		__builder.AddAttribute(2, "viewBox", "0 0 48 48");
		__builder.AddMarkupContent(3, "<title>Microphone Icon</title>\r\n\t");
		// stroke-miterlimit only affects miter joins, which the group selects through
		// stroke-linejoin, so the two attributes work together here.
		__builder.AddMarkupContent(4, "<g stroke-linecap=\"square\" stroke-linejoin=\"miter\" stroke-miterlimit=\"10\"><path d=\"M24,32 L24,32c-5.523,0-10-4.477-10-10V12c0-5.523,4.477-10,10-10h0c5.523,0,10,4.477,10,10v10C34,27.523,29.523,32,24,32z\" fill=\"none\"></path>\r\n\t\t<path d=\"M40,22 c0,8.837-7.163,16-16,16h0c-8.837,0-16-7.163-16-16\" fill=\"none\"></path>\r\n\t\t<line fill=\"none\" x1=\"14\" x2=\"34\" y1=\"46\" y2=\"46\"></line>\r\n\t\t<line fill=\"none\" x1=\"24\" x2=\"24\" y1=\"38\" y2=\"46\"></line></g>");
		__builder.CloseElement();
	}
}
