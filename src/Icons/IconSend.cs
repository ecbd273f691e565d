using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalbetia.UI.Shared;
namespace Jalbetia.UI.Components.Icons;

/// <summary>
/// Renders a paper plane pointing up and to the right.
/// </summary>
public class IconSend : ComponentBase
{
	[Parameter] public IconSizes? Size { get; set; }
	[Parameter] public Variants? Variant { get; set; }
	[Parameter] public string? Class { get; set; }
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "svg");
		// Unset parameters contribute empty segments to the class list.
		__builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
		__builder.AddAttribute(2, "viewBox", "0 0 48 48");
		__builder.AddMarkupContent(3, "<title>Send Icon</title>\r\n  ");
		// The outline runs from the nose at 44,4 round both wings; the line is the fold to the nose.
		__builder.AddMarkupContent(4, "<g stroke-linecap=\"square\" stroke-linejoin=\"miter\"><polygon fill=\"none\" points=\"44,4 4,20 20,28 28,44 \"></polygon>\r\n    <line fill=\"none\" x1=\"44\" y1=\"4\" x2=\"20\" y2=\"28\"></line></g>");
		__builder.CloseElement();
	}
}
