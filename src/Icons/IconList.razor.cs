/*
 * Renders the list icon as a single svg, where the parameters shape only the class attribute. The
 * fixed markup draws three radius-4 circles at x 6 and y 8, 24 and 40, each followed by a line
 * starting at x 18.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalbetia.UI.Shared;
namespace Jalbetia.UI.Components.Icons;

public class IconList : ComponentBase
{
	[Parameter] public IconSizes? Size { get; set; }
	[Parameter] public Variants? Variant { get; set; }
	[Parameter] public string? Class { get; set; }
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "svg");
		__builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
		__builder.AddAttribute(2, "viewBox", "0 0 48 48");
		__builder.AddMarkupContent(3, "<title>List Icon</title>\r\n  ");
		// The middle line ends at x 34 while the outer two reach x 46, so the three rows are not
		// all the same length.
		__builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><circle cx=\"6\" cy=\"8\" fill=\"none\" r=\"4\"></circle>\r\n    <circle cx=\"6\" cy=\"24\" fill=\"none\" r=\"4\"></circle>\r\n    <circle cx=\"6\" cy=\"40\" fill=\"none\" r=\"4\"></circle>\r\n    <line fill=\"none\" x1=\"18\" x2=\"46\" y1=\"8\" y2=\"8\"></line>\r\n    <line fill=\"none\" x1=\"18\" x2=\"34\" y1=\"24\" y2=\"24\"></line>\r\n    <line fill=\"none\" x1=\"18\" x2=\"46\" y1=\"40\" y2=\"40\"></line></g>");
		__builder.CloseElement();
	}
}
