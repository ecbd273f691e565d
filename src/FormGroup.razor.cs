/*
 * Renders a div around child content with a class list chosen by As. "Row" adds a row class, while
 * "Col" or "Column" adds breakpoint size classes. Those size classes are computed once at
 * initialization by Column.GetSizeClasses from Xs through Xl.
 */
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Collections.Generic;

namespace Jalbetia.UI.Components;

public class FormGroup : ComponentBase
{
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "id", Id);
        __builder.AddAttribute(2, "class", ClassNames());
        __builder.AddAttribute(3, "style", Style);
        __builder.AddContent(4, ChildContent);
        __builder.CloseElement();
	}
	[Parameter] public string As { get; set; }

	[Parameter] public string Class { get; set; }

	[Parameter] public string Style { get; set; }

	[Parameter] [EditorRequired] public RenderFragment ChildContent { get; set; }

	[Parameter] public string Id { get; set; }

	[Parameter] public string Xs { get; set; }

	[Parameter] public string Sm { get; set; }

	[Parameter] public string Md { get; set; }

	[Parameter] public string Lg { get; set; }

	[Parameter] public string Xl { get; set; }

	[Parameter] public bool Inline { get; set; } = false;

	/// <summary>
	/// Set only in OnInitialized, so later changes to Xs through Xl do not alter it.
	/// </summary>
	public string SizeClasses;

	/// <summary>
	/// The result always starts with a space. For example, As "Row" with Inline true gives " b-row
	/// b-form-group b-form-inline". The As comparisons are case-sensitive.
	/// </summary>
	private string ClassNames()
	{
		var classes = "";
		if (As == "Row") classes += " b-row";
		if (As == "Col" || As == "Column") classes = $"{classes} {SizeClasses}";
		classes += " b-form-group";
		if (Inline) classes += " b-form-inline";
		if (Class != null)
		{
			classes = $"{classes} {Class}";
		}

		return classes;
	}

	protected override void OnInitialized()
	{
		// Passes one entry per breakpoint, with unset sizes passed as null, and leaves it to
		// Column to decide which entries become classes.
		SizeClasses = new Column().GetSizeClasses(new List<Column.ColumnSize>
		{
			new() { key = "xs", value = Xs },
			new() { key = "sm", value = Sm },
			new() { key = "md", value = Md },
			new() { key = "lg", value = Lg },
			new() { key = "xl", value = Xl }
		});
	}
}
