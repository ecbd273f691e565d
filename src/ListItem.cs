using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System;

namespace Jalbetia.UI.Components
{
	/// <summary>
	/// Renders as a label, button, NavLink or li. A non-null Href always gives a NavLink, whatever
	/// As is.
	/// </summary>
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

		/// <summary>
		/// For example, As "button", Class "x" and Active true give "b-list-item b-list-item-action
		/// x active". The Active constant carries its own leading space.
		/// </summary>
		private string ClassNames()
		{
			string classNames = CssClass.ListItem;
			if (As == Types.NavLink || As.ToLower() == Types.Button.ToLower()) classNames += " " + CssClass.ListItemAction;
			/// Add additional class
			if (Class != null) classNames += " " + Class;

			/// Active
			if (Active) classNames += CssClass.Active;

			return classNames;
		}

		protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder_Jalbetia_UI_Components_ListItem)
		{

			if (As == Types.Label && Href == null)
			{
				__builder_Jalbetia_UI_Components_ListItem.OpenElement(0, "label");
				__builder_Jalbetia_UI_Components_ListItem.AddAttribute(1, "class", ClassNames());
				__builder_Jalbetia_UI_Components_ListItem.AddAttribute(2, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnClick));
				__builder_Jalbetia_UI_Components_ListItem.AddContent(3, ChildContent);
				__builder_Jalbetia_UI_Components_ListItem.CloseElement();
			}
			else
			{
				// Matched without regard to case, so "Button" also renders a button.
				if (As.ToLower() == Types.Button.ToLower() && Href == null)
				{
					__builder_Jalbetia_UI_Components_ListItem.OpenElement(4, "button");
					__builder_Jalbetia_UI_Components_ListItem.AddAttribute(5, "class", ClassNames());
					__builder_Jalbetia_UI_Components_ListItem.AddAttribute(6, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnClick));
					// Without type="button" the browser default is submit, which would submit an
					// enclosing form on click.
					__builder_Jalbetia_UI_Components_ListItem.AddAttribute(7, "type", "button");
					__builder_Jalbetia_UI_Components_ListItem.AddContent(8, ChildContent);
					__builder_Jalbetia_UI_Components_ListItem.CloseElement();
				}
				else
				{
					if (As == Types.NavLink || Href != null)
					{
						// NavLink renders an anchor and adds its own active class when Href
						// matches the current address, on top of ClassNames.
						__builder_Jalbetia_UI_Components_ListItem.OpenComponent<Microsoft.AspNetCore.Components.Routing.NavLink>(9);
						__builder_Jalbetia_UI_Components_ListItem.AddAttribute(10, "href", Href);
						__builder_Jalbetia_UI_Components_ListItem.AddAttribute(11, "target", Target);
						__builder_Jalbetia_UI_Components_ListItem.AddAttribute(12, "class", ClassNames());
						__builder_Jalbetia_UI_Components_ListItem.AddAttribute(13, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnClick));
						__builder_Jalbetia_UI_Components_ListItem.AddAttribute(14, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
						{
							__builder2.AddContent(15, ChildContent);
						}));
						__builder_Jalbetia_UI_Components_ListItem.CloseComponent();
					}
					else
					{
						// Fallback when As is "li" or any value not matched above.
						__builder_Jalbetia_UI_Components_ListItem.OpenElement(16, "li");
						__builder_Jalbetia_UI_Components_ListItem.AddAttribute(17, "class", ClassNames());
						__builder_Jalbetia_UI_Components_ListItem.AddAttribute(18, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnClick));
						__builder_Jalbetia_UI_Components_ListItem.AddContent(19, ChildContent);
						__builder_Jalbetia_UI_Components_ListItem.CloseElement();
					}

				}


			}

		}

		/// Css class
		private static class CssClass
		{
			public static string ListItem = "b-list-item";
			public static string ListItemAction = "b-list-item-action";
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
