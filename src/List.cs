using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;

namespace Jalbetia.UI.Components
{
	/// <summary>
	/// Wraps child items in ul, ol or div according to As. Any other value, compared
	/// case-sensitively, renders nothing.
	/// </summary>
	public class List : ComponentBase
	{
		[Parameter]
		[EditorRequired]
		public RenderFragment ChildContent { get; set; }

		[Parameter]
		public string As { get; set; } = Types.UL;

		[Parameter]
		public string Class { get; set; }

		[Parameter]
		public bool Numbered { get; set; } = false;

		/// <summary>
		/// For example, As "ol" and Class "x" give "b-list b-list-numbered x".
		/// </summary>
		private string ClassNames()
		{
			string classNames = CssClass.List;

			if (As == Types.OL) {
				classNames += " " + CssClass.ListNumbered;
			}
			/// Add additional class
			if (Class != null)
			{
				classNames += " " + Class;
			}
			return classNames;
		}

		/// <summary>
		/// Numbered overrides As with "ol", once at initialization.
		/// </summary>
		protected override void OnInitialized()
		{
			/// Check config based
			if (Numbered)
			{
				As = Types.OL;
			}
		}

		protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder_Jalbetia_UI_Components_List)
		{

			if (As == "ul") {
				__builder_Jalbetia_UI_Components_List.OpenElement(0, "ul");
				__builder_Jalbetia_UI_Components_List.AddAttribute(1, "class", ClassNames());
				__builder_Jalbetia_UI_Components_List.AddContent(2, ChildContent);
				__builder_Jalbetia_UI_Components_List.CloseElement();

			}

			if (As == "ol") {
				__builder_Jalbetia_UI_Components_List.OpenElement(3, "ol");
				__builder_Jalbetia_UI_Components_List.AddAttribute(4, "class", ClassNames());
				__builder_Jalbetia_UI_Components_List.AddContent(5, ChildContent);
				__builder_Jalbetia_UI_Components_List.CloseElement();
			}

			if (As == "div")
			{
				__builder_Jalbetia_UI_Components_List.OpenElement(6, "div");
				__builder_Jalbetia_UI_Components_List.AddAttribute(7, "class", ClassNames());
				__builder_Jalbetia_UI_Components_List.AddContent(8, ChildContent);
				__builder_Jalbetia_UI_Components_List.CloseElement();
			}


		}

		private static class CssClass
		{

			public static string List = "b-list";
			public static string ListNumbered = "b-list-numbered";

		}
		private static class Types
		{

			public static string OL = "ol";
			public static string UL = "ul";
			public static string DIV = "div";


		}
	}
}
