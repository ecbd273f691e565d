using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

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

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			if (Show == true)
			{
				builder.OpenElement(0, "div");
				builder.AddAttribute(1, "class", ClassNames());
				builder.AddAttribute(2, "role", "dialog");
				builder.AddAttribute(3, "aria-modal", "true");
				builder.OpenElement(4, "div");
				builder.AddAttribute(5, "class", "b-modal-backdrop");
				builder.AddAttribute(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleBackdropClick));
				builder.CloseElement();
				builder.OpenElement(7, "div");
				builder.AddAttribute(8, "class", "b-modal-dialog");
				if (CloseButton == true)
				{
					builder.OpenElement(9, "button");
					builder.AddAttribute(10, "type", "button");
					builder.AddAttribute(11, "class", "b-modal-close");
					builder.AddAttribute(12, "aria-label", "Close");
					builder.AddAttribute(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnHide));
					builder.AddMarkupContent(14, "&times;");
					builder.CloseElement();
				}
				builder.AddContent(15, ChildContent);
				builder.CloseElement();
				builder.CloseElement();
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
