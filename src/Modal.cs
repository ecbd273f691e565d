/*
 * Passes all its parameters to ModalContainer and wraps its child content in a RenderFragment.
 * While Show is true it also emits a style block for the page body.
 */
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components
{
	public class Modal: ComponentBase
	{
		[Parameter]
		public RenderFragment ChildContent { get; set; }

		/// <summary>
		/// Nullable, and only true counts as shown for the style block below; null behaves like
		/// false there.
		/// </summary>
		[Parameter]
		public bool? Show { get; set; } = false;

		[Parameter]
		public string Class { get; set; }

		[Parameter]
		public bool? CloseButton { get; set; } = true;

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
				builder.OpenComponent<ModalContainer>(0);
				builder.AddAttribute(1, "Class", Class);
				builder.AddAttribute(2, "Overlap", Overlap);
				builder.AddAttribute(3, "CloseButton", CloseButton);
				builder.AddAttribute(4, "DisableBackdropClick", DisableBackdropClick);
				builder.AddAttribute(5, "Show", Show);
				builder.AddAttribute(6, "Size", Size);
				builder.AddAttribute(7, "OnHide", EventCallback.Factory.Create(this, OnHide));
				builder.AddAttribute(8, "ChildContent", (RenderFragment)((__builder2) => {
					__builder2.AddContent(9, ChildContent);
				}
				));
				builder.CloseComponent();

			if (Show == true)
			{
				// Emitted only while Show is true. The body rule that hides page scrolling and
				// adds 17px of right padding disappears on the first render after Show becomes
				// false or null.
				builder.AddMarkupContent(10, "<style>\r\n    body {\r\n      padding-right: 17px; \r\n      overflow: hidden;\r\n    }\r\n  </style>");
			}

		}
	}
}
