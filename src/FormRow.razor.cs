/*
 * Renders a div with the b-form-row class plus any extra Class around its child content. A null
 * Class leaves only a trailing space.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components;

public class FormRow : ComponentBase
{
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "b-form-row " + Class);
        __builder.AddContent(2, ChildContent);
        __builder.CloseElement();
	}
	[Parameter] public RenderFragment ChildContent { get; set; }

	[Parameter] public string? Class { get; set; }

}
