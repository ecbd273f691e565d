/*
 * Renders its child content inside a ul, ol or div chosen by As. The class is "b-list", plus
 * "b-list-numbered" for ol, plus any extra Class. Numbered is applied once in OnInitialized by
 * switching As to "ol".
 */
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Collections.Generic;

namespace Jalbetia.UI.Components
{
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

		private string ClassNames()
		{
			string classNames = CssClass.List;

			// Comparisons are exact and case-sensitive. For example, As "ol" with Class "x" gives
			// "b-list b-list-numbered x".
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

		protected override void OnInitialized()
		{
			/// Check config based
			if (Numbered)
			{
				// OnInitialized runs once per instance, so this replaces an As value supplied
				// together with Numbered.
				As = Types.OL;
			}
		}

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{

			// An As value other than exactly "ul", "ol" or "div" matches none of the three blocks,
			// and nothing is rendered.
			if (As == Types.UL) {
				builder.OpenElement(0, "ul");
				builder.AddAttribute(1, "class", ClassNames());
				builder.AddContent(2, ChildContent);
				builder.CloseElement();

			}

			if (As == Types.OL) {
				builder.OpenElement(3, "ol");
				builder.AddAttribute(4, "class", ClassNames());
				builder.AddContent(5, ChildContent);
				builder.CloseElement();
			}

			if (As == Types.DIV)
			{
				builder.OpenElement(6, "div");
				builder.AddAttribute(7, "class", ClassNames());
				builder.AddContent(8, ChildContent);
				builder.CloseElement();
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
