using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;

namespace Jalbetia.UI.Components
{
	/// <summary>
	/// Renders Modal's settings. Nothing is rendered unless Show is true. The backdrop and the
	/// dialog are siblings, so a click inside the dialog never reaches the backdrop.
	/// </summary>
	public class ModalContainer: ComponentBase
	{
		[Parameter]
		public RenderFragment ChildContent { get; set; }

		[Parameter]
		public bool? Show { get; set; }

		[Parameter]
		public string Class { get; set; }

		[Parameter]
		public bool? CloseButton { get; set; }

		[Parameter]
		public bool? DisableBackdropClick { get; set; }

		[Parameter]
		public EventCallback OnHide { get; set; }

		[Parameter]
		public Sizes? Size { get; set; }

		[Parameter]
		public bool? Overlap { get; set; }

		protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder_Jalbetia_UI_Components_ModalContainer)
		{
			if (Show == true)
			{
				__builder_Jalbetia_UI_Components_ModalContainer.OpenElement(0, "div");
				__builder_Jalbetia_UI_Components_ModalContainer.AddAttribute(1, "class", ClassNames());
				__builder_Jalbetia_UI_Components_ModalContainer.AddAttribute(2, "role", "dialog");
				__builder_Jalbetia_UI_Components_ModalContainer.AddAttribute(3, "aria-modal", "true");
				__builder_Jalbetia_UI_Components_ModalContainer.OpenElement(4, "div");
				__builder_Jalbetia_UI_Components_ModalContainer.AddAttribute(5, "class", "b-modal-backdrop");
				__builder_Jalbetia_UI_Components_ModalContainer.AddAttribute(6, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, HandleBackdropClick));
				__builder_Jalbetia_UI_Components_ModalContainer.CloseElement();
				__builder_Jalbetia_UI_Components_ModalContainer.OpenElement(7, "div");
				__builder_Jalbetia_UI_Components_ModalContainer.AddAttribute(8, "class", "b-modal-dialog");
				if (CloseButton == true)
				{
					__builder_Jalbetia_UI_Components_ModalContainer.OpenElement(9, "button");
					__builder_Jalbetia_UI_Components_ModalContainer.AddAttribute(10, "type", "button");
					__builder_Jalbetia_UI_Components_ModalContainer.AddAttribute(11, "class", "b-modal-close");
					__builder_Jalbetia_UI_Components_ModalContainer.AddAttribute(12, "aria-label", "Close");
					__builder_Jalbetia_UI_Components_ModalContainer.AddAttribute(13, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnHide));
					__builder_Jalbetia_UI_Components_ModalContainer.AddMarkupContent(14, "&times;");
					__builder_Jalbetia_UI_Components_ModalContainer.CloseElement();
				}
				__builder_Jalbetia_UI_Components_ModalContainer.AddContent(15, ChildContent);
				__builder_Jalbetia_UI_Components_ModalContainer.CloseElement();
				__builder_Jalbetia_UI_Components_ModalContainer.CloseElement();
			}
		}

		/// <summary>
		/// With DisableBackdropClick true a click on the backdrop does nothing.
		/// </summary>
		private async Task HandleBackdropClick()
		{
			if (DisableBackdropClick != true) await OnHide.InvokeAsync();
		}

		/// <summary>
		/// For example, Size sm, Overlap true and Class "x" give "b-modal b-modal-sm b-modal-overlap
		/// x".
		/// </summary>
		private string ClassNames()
		{
			var classNames = "b-modal";
			if (Size.HasValue) classNames += $" b-modal-{Size}";
			if (Overlap == true) classNames += " b-modal-overlap";
			if (Class != null) classNames += " " + Class;
			return classNames;
		}
	}
}
