using Microsoft.AspNetCore.Components;

namespace Jalbetia.UI.Components
{
	public class ModalBody: ComponentBase
	{
		[Parameter]
		public RenderFragment ChildContent { get; set; }
		[Parameter]
		public string Class { get; set; }

		protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder_Jalbetia_UI_Components_ModalBody)
		{
			__builder_Jalbetia_UI_Components_ModalBody.OpenElement(0, "div");
			// A null Class leaves a trailing space, giving "b-modal-body ".
			__builder_Jalbetia_UI_Components_ModalBody.AddAttribute(1, "class", "b-modal-body " + Class);
			__builder_Jalbetia_UI_Components_ModalBody.AddContent(2, ChildContent);
			__builder_Jalbetia_UI_Components_ModalBody.CloseElement();
		}
	}
}
