/*
 * Renders the options icon as one svg, with the parameters building the class attribute. Fixed
 * markup draws three rows at y 9, 24 and 39, each a radius-6 circle with a line segment on both
 * sides.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalbetia.UI.Shared;
namespace Jalbetia.UI.Components.Icons;

public class IconOptions : ComponentBase
{
	[Parameter] public IconSizes? Size { get; set; }
	[Parameter] public Variants? Variant { get; set; }
	[Parameter] public string? Class { get; set; }
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "svg");
		__builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
		__builder.AddAttribute(2, "viewBox", "0 0 48 48");
		__builder.AddMarkupContent(3, "<title>Options Icon</title>\r\n  ");
		// On each row, one line meets the circle edge and the other stops 5 units short. For
		// example, the top circle at x 17 with radius 6 spans 11 to 23, so its long line starts at
		// 23 and its short line ends at 6.
		__builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><line fill=\"none\" x1=\"6\" x2=\"3\" y1=\"9\" y2=\"9\"></line>\r\n    <line fill=\"none\" x1=\"45\" x2=\"23\" y1=\"9\" y2=\"9\"></line>\r\n    <circle cx=\"17\" cy=\"9\" fill=\"none\" r=\"6\"></circle>\r\n    <line fill=\"none\" x1=\"45\" x2=\"42\" y1=\"24\" y2=\"24\"></line>\r\n    <line fill=\"none\" x1=\"25\" x2=\"3\" y1=\"24\" y2=\"24\"></line>\r\n    <circle cx=\"31\" cy=\"24\" fill=\"none\" r=\"6\"></circle>\r\n    <line fill=\"none\" x1=\"6\" x2=\"3\" y1=\"39\" y2=\"39\"></line>\r\n    <line fill=\"none\" x1=\"45\" x2=\"23\" y1=\"39\" y2=\"39\"></line>\r\n    <circle cx=\"17\" cy=\"39\" fill=\"none\" r=\"6\"></circle></g>");
		__builder.CloseElement();
	}
}
