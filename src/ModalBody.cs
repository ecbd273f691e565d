/*
 * Wraps child content in a div classed "b-modal-body" followed by Class, which leaves a trailing
 * space when Class is null.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components
{
	public class ModalBody: ComponentBase
	{
		[Parameter]
		public RenderFragment ChildContent { get; set; }
		[Parameter]
		public string Class { get; set; }

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", "b-modal-body " + Class);
			builder.AddContent(2, ChildContent);
			builder.CloseElement();
		}
	}
}
