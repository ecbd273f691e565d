/*
 * Renders an empty div whose classes alone draw a loading indicator. It always has "b-loading
 * is-visible", plus a centring class, a size class and any extra Class.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Jalbetia.UI.Shared;

namespace Jalbetia.UI.Components
{
	public class Loading : ComponentBase
	{
		private static class CssClass
		{
			public static string LoadingComp = "b-loading is-visible";
			public static string Center = "b-loading-center";
			public static string SizeFormat = "b-loading-{0}";
		}
		[Parameter]
		public string Class { get; set; }

		[Parameter]
		public bool? Center { get; set; }

		[Parameter]
		public Sizes? Size { get; set; }

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			builder.OpenElement(0, "div");
			builder.AddAttribute(1, "class", ClassNames());
			builder.CloseElement();
		}



		private string ClassNames()
		{
			var classNames = CssClass.LoadingComp;
			/// Check center
			if (Center == true)
			{
				classNames += " " + CssClass.Center;
			}
			if (Size.HasValue) {
				// string.Format writes the enum through its ToString, so a defined Sizes member
				// appears by name after "b-loading-".
				classNames += " " + string.Format(CssClass.SizeFormat, Size);
			}
			if (Class != null) classNames += " " + Class;
			return classNames;
		}
	}
}
