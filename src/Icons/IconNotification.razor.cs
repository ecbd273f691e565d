/*
 * Renders the notification icon as a single svg element with a class built from Variant, Size and
 * Class. It contains a title and two open paths: a large outline and a small arc below it near y
 * 43.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalbetia.UI.Shared;
namespace Jalbetia.UI.Components.Icons;

public class IconNotification : ComponentBase
{
	[Parameter] public IconSizes? Size { get; set; }
	[Parameter] public Variants? Variant { get; set; }
	[Parameter] public string? Class { get; set; }
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "svg");
		// Nullable enums print as an empty string when unset, so leaving out Size or Variant only
		// adds extra spaces to the class.
		__builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
		__builder.AddAttribute(2, "viewBox", "0 0 48 48");
		__builder.AddMarkupContent(3, "<title>Notification Icon</title>\r\n  ");
		__builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><path d=\"M19,43.306a5.987,5.987,0,0,0,10,0\" fill=\"none\"></path>\r\n    <path d=\"M38,22V16a14,14,0,0,0-28,0v6c0,6.7-6,8.2-6,12,0,3.3,7.7,6,20,6s20-2.7,20-6C44,30.2,38,28.7,38,22Z\" fill=\"none\"></path></g>");
		__builder.CloseElement();
	}
}
