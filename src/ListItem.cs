/*
 * Renders one list entry as a label, a button, a NavLink or an li, chosen in BuildRenderTree from
 * As and Href. OnClick is wired to whichever element is produced. ClassNames builds the shared
 * class string, adding an action class for buttons and NavLinks and "active" when Active is set.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Routing;
using System;

namespace Jalbetia.UI.Components
{
	public class ListItem: ComponentBase
	{
		[Parameter]
		[EditorRequired]
		public RenderFragment ChildContent { get; set; }

		[Parameter]
		public string Href { get; set; }

		[Parameter]
		public EventCallback OnClick { get; set; } = default!;

		[Parameter]
		public bool Active { get; set; } = false;

		[Parameter]
		public string As { get; set; } = Types.LI;

		[Parameter]
		public string Target { get; set; } = "_self";

		[Parameter]
		public string Class { get; set; }

		private string ClassNames()
		{
			string classNames = CssClass.ListItem;
			// Button is matched case-insensitively but NavLink case-sensitively. As "Button",
			// Class "x" and Active true give "b-list-item b-list-item-action x active".
			if (As == Types.NavLink || As.ToLower() == Types.Button.ToLower()) classNames += " " + CssClass.ListItemAction;
			/// Add additional class
			if (Class != null) classNames += " " + Class;

			/// Active
			if (Active) classNames += CssClass.Active;

			return classNames;
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{

			// The order of checks matters: a non-null Href skips the label and button branches and
			// always renders a NavLink, whatever As says.
			if (As == Types.Label && Href == null)
			{
				builder.OpenElement(0, "label");
				builder.AddAttribute(1, "class", ClassNames());
				builder.AddAttribute(2, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClick));
				builder.AddContent(3, ChildContent);
				builder.CloseElement();
			}
			else
			{
				if (As.ToLower() == Types.Button.ToLower() && Href == null)
				{
					builder.OpenElement(4, "button");
					builder.AddAttribute(5, "class", ClassNames());
					builder.AddAttribute(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClick));
					// type="button" keeps the element from acting as a submit button when it sits
					// inside a form.
					builder.AddAttribute(7, "type", "button");
					builder.AddContent(8, ChildContent);
					builder.CloseElement();
				}
				else
				{
					if (As == Types.NavLink || Href != null)
					{
						// NavLink renders an anchor and adds its own active class when the current
						// URL matches Href. The item's content is passed through as NavLink's
						// ChildContent.
						builder.OpenComponent<NavLink>(9);
						builder.AddAttribute(10, "href", Href);
						builder.AddAttribute(11, "target", Target);
						builder.AddAttribute(12, "class", ClassNames());
						builder.AddAttribute(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClick));
						builder.AddAttribute(14, "ChildContent", (RenderFragment)((__builder2) =>
						{
							__builder2.AddContent(15, ChildContent);
						}));
						builder.CloseComponent();
					}
					else
					{
						// This is the fallback for As "li" or any other value not matched above.
						builder.OpenElement(16, "li");
						builder.AddAttribute(17, "class", ClassNames());
						builder.AddAttribute(18, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClick));
						builder.AddContent(19, ChildContent);
						builder.CloseElement();
					}

				}


			}

		}

		/// Css class
		private static class CssClass
		{
			public static string ListItem = "b-list-item";
			public static string ListItemAction = "b-list-item-action";
			/// <summary>
			/// The value carries its own leading space because ClassNames appends it without a
			/// separator.
			/// </summary>
			public static string Active = " active";
		}

		private static class Types
		{
			public static string Label = "label";
			public static string Button = "button";
			public static string LI = "li";
			public static string NavLink = "NavLink";
		}
	}
}
