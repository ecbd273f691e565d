/*
 * Renders a label element with the b-form-label class plus Class, tied to a control through For,
 * around the given child content.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components;

public class FormLabel : ComponentBase
{
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "label");
        __builder.AddAttribute(1, "class", "b-form-label " + Class);
        // A null For omits the attribute, leaving the label unlinked unless it wraps its control.
        __builder.AddAttribute(2, "for", For);
        __builder.AddContent(3, ChildContent);
        __builder.CloseElement();
	}
	[Parameter] [EditorRequired] public RenderFragment ChildContent { get; set; }

	[Parameter] public string Class { get; set; }

	[Parameter] public string For { get; set; }

}
