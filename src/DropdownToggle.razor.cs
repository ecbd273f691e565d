/*
 * Renders the clickable element that opens and closes a cascaded Dropdown, as a div, span or
 * button depending on As. A click first asks the Dropdown to toggle and then raises OnClick. After
 * each render the captured element reference is handed to the Dropdown through SetRefToggle, so
 * the Dropdown only has a usable reference once the first render has finished. Only the button
 * form builds its class list from Variant, Outlined, Round and Size.
 */
using System.Threading.Tasks;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components;

public class DropdownToggle : ComponentBase
{
	private ElementReference RefToggle;

	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		// Any As other than "div" or "span", null included, falls through to the button branch.
		// Each branch uses its own sequence numbers, so switching As swaps the whole element.
		if (As == "div") {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleDropdownToggleClick));
        __builder.AddAttribute(2, "title", Title);
        __builder.AddAttribute(3, "class", "b-dropdown-toggle " + Class);
        __builder.AddAttribute(4, "role", "button");
        __builder.AddElementReferenceCapture(5, value => RefToggle = value);
        __builder.AddContent(6, ChildContent);
        __builder.CloseElement();
        }
        else if (As == "span") {
	        __builder.OpenElement(7, "span");
	        __builder.AddAttribute(8, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleDropdownToggleClick));
	        __builder.AddAttribute(9, "title", Title);
	        __builder.AddAttribute(10, "class", "b-dropdown-toggle " + Class);
	        __builder.AddAttribute(11, "role", "button");
	        __builder.AddElementReferenceCapture(12, value => RefToggle = value);
	        __builder.AddContent(13, ChildContent);
	        __builder.CloseElement();
        } else {
        __builder.OpenElement(14, "button");
        __builder.AddAttribute(15, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleDropdownToggleClick));
        __builder.AddAttribute(16, "title", Title);
        // Only the button branch uses ButtonClassNames, so Variant, Outlined, Round and Size have
        // no effect on a div or span toggle.
        __builder.AddAttribute(17, "class", "b-dropdown-toggle " + ButtonClassNames());
        __builder.AddAttribute(18, "role", "button");
        // Without an explicit type, an HTML button defaults to submit and would post an enclosing
        // form.
        __builder.AddAttribute(19, "type", "button");
        __builder.AddElementReferenceCapture(20, value => RefToggle = value);
        __builder.AddContent(21, ChildContent);
        __builder.CloseElement();
        }
	}
	[CascadingParameter] public Dropdown DropdownContext { get; set; }

	[Parameter] public string As { get; set; } = "button";

	[Parameter] [EditorRequired] public RenderFragment ChildContent { get; set; }

	[Parameter] public string Class { get; set; }

	[Parameter] public bool? Outlined { get; set; }

	[Parameter] public bool? Round { get; set; }

	[Parameter] public Sizes? Size { get; set; }

	[Parameter] public string Title { get; set; }

	[Parameter] public Variants? Variant { get; set; }

	[Parameter] public EventCallback OnClick { get; set; }

	/// <summary>
	/// Button styling applies only when Variant, Outlined or Size is set, and Round alone does not
	/// trigger it. For example, Outlined true, Variant V and Class "c" give "b-button outline-V
	/// c", with null parts formatting as empty.
	/// </summary>
	private string ButtonClassNames()
	{
		if (Variant != null || Outlined != null || Size != null)
		{
			var mod = Outlined != true ? $"{Variant}" : $"outline-{Variant}";
			return $"b-button {mod} {(Round == true ? "round" : "")} {Size} {Class}";
		}

		return Class;
	}

	/// <summary>
	/// OnClick is raised even when there is no Dropdown context, and always after the toggle has
	/// completed.
	/// </summary>
	private async Task HandleDropdownToggleClick()
	{
		if (DropdownContext != null) await DropdownContext.ToggleDropdown();
		await OnClick.InvokeAsync();
	}

	/// <summary>
	/// RefToggle is filled in by the reference capture during rendering, so it is only passed on
	/// after the render.
	/// </summary>
	protected override void OnAfterRender(bool firstRender)
	{
		if (DropdownContext != null) DropdownContext.SetRefToggle(RefToggle);
	}
}
