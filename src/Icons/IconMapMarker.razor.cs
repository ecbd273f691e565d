/*
 * Renders the map marker icon as one svg element whose class joins "b-icon", Variant, Size and
 * Class. It holds a title and fixed markup: a pin outline path with a radius-5 circle centred at
 * 24,18.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalbetia.UI.Shared;
namespace Jalbetia.UI.Components.Icons;

public class IconMapMarker : ComponentBase
{
	[Parameter] public IconSizes? Size { get; set; }
	[Parameter] public Variants? Variant { get; set; }
	[Parameter] public string? Class { get; set; }
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "svg");
		// With all three parameters null, the class is "b-icon" followed by three spaces.
		__builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
		__builder.AddAttribute(2, "viewBox", "0 0 48 48");
		__builder.AddMarkupContent(3, "<title>Map Marker Icon</title>\r\n  ");
		__builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><path d=\"M40,18c0,11-16,27-16,27 S8,29,8,18C8,7.875,16.268,2,24,2S40,7.875,40,18z\" fill=\"none\"></path>\r\n    <circle cx=\"24\" cy=\"18\" fill=\"none\" r=\"5\"></circle></g>");
		__builder.CloseElement();
	}
}
