/*
 * Renders a boolean form field as a checkbox, radio or switch input inside a label, with
 * InputBase<bool> carrying the value through CurrentValue and the EditContext. The onchange binder
 * writes straight to CurrentValue, so string parsing is never used and is rejected. On
 * initialization the bound model property is inspected by reflection for a RequiredAttribute, and
 * an is-required class is added to the label when one is found.
 */
using System;
using System.Linq;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.ComponentModel.DataAnnotations;

namespace Jalbetia.UI.Components;

public class FormCheck : InputBase<bool>
{
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenElement(0, "label");
		// CssClass comes from InputBase and carries the EditContext's validation-state classes for
		// this field.
		__builder.AddAttribute(1, "class", ClassNames() + " " + IsRequiredCssClass() + " " + CssClass);
        __builder.OpenElement(2, "input");
        __builder.AddAttribute(3, "class", "b-form-check-input");
        __builder.AddAttribute(4, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, OnInput));
        __builder.AddAttribute(5, "onblur", EventCallback.Factory.Create<FocusEventArgs>(this, OnBlur));
        __builder.AddAttribute(6, "onfocus", EventCallback.Factory.Create<FocusEventArgs>(this, OnFocus));
        // The checkbox state is driven by the checked attribute.
        // SetUpdatesAttributeName("checked") below tells the renderer that the binder updates
        // checked rather than value.
        __builder.AddAttribute(7, "checked", BindConverter.FormatValue(CurrentValue));
        __builder.AddAttribute(8, "id", Id);
        __builder.AddAttribute(9, "disabled", Disabled);
        __builder.AddAttribute(10, "name", Name);
        __builder.AddAttribute(11, "style", Style);
        __builder.AddAttribute(12, "type", GetInputType());
        __builder.AddAttribute(13, "value", BindConverter.FormatValue(CurrentValue));
        // The bool binder converts the change event value and assigns CurrentValue. That
        // assignment notifies the EditContext that the field changed.
        __builder.AddAttribute(14, "onchange", EventCallback.Factory.CreateBinder(this, __value => CurrentValue = __value, CurrentValue));
        __builder.SetUpdatesAttributeName("checked");
        __builder.CloseElement();
        __builder.AddMarkupContent(15, "\r\n\t");
        __builder.OpenElement(16, "span");
        __builder.AddAttribute(17, "class", "b-form-check-label");
        __builder.AddContent(18, Label);
        __builder.CloseElement();
        __builder.CloseElement();
	}
	

	[Parameter] public string Class { get; set; }

	[Parameter] public bool Inline { get; set; } = false;

	[Parameter] public bool? Disabled { get; set; }

	[Parameter] public string Id { get; set; }

	[Parameter] public string Label { get; set; }

	[Parameter] public string Name { get; set; }

	[Parameter] public bool? Required { get; set; } = false;

	[Parameter] public string Style { get; set; }

	[Parameter] public string Type { get; set; } = "checkbox";

	[Parameter] public EventCallback<ChangeEventArgs> OnInput { get; set; }

	[Parameter] public EventCallback<FocusEventArgs> OnBlur { get; set; }

	[Parameter] public EventCallback<FocusEventArgs> OnFocus { get; set; }

	private bool IsRequired = false;
	private string IsRequiredCssClass() => IsRequired ? "is-required" : null;

	protected override void OnInitialized()
	{
		// EditContext and FieldIdentifier are set up by InputBase before this runs. If the model
		// is null or no property matches FieldName, hasAttribute is false and IsRequired stays
		// false.
		Type? modelType = EditContext.Model?.GetType();
		var property = modelType?.GetProperty(FieldIdentifier.FieldName);
		bool hasAttribute = property?.GetCustomAttributes(typeof(RequiredAttribute), false).SingleOrDefault() != null;
		if (hasAttribute) IsRequired = true;
		base.OnInitialized();
	}

	/// <summary>
	/// Reached only if something writes CurrentValueAsString, which the render tree does not do.
	/// </summary>
	protected override bool TryParseValueFromString(string? value, out bool result, out string? validationErrorMessage)
		=> throw new NotSupportedException($"This component does not parse string inputs. Bind to the 'CurrentValue' property, not 'CurrentValueAsString'.");

	/// <summary>
	/// For example, Type "switch", Inline true and Class "x" give "b-form-check b-form-switch
	/// b-form-check-inline x".
	/// </summary>
	private string ClassNames()
	{
		var classes = $"b-form-check b-form-{Type}";

		if (Inline)
		{
			classes += " b-form-check-inline";
		}

		if (Required == true)
		{
			classes += " is-required";
		}

		if (Class != null)
		{
			classes = $"{classes} {Class}";
		}

		return classes;
	}

	/// <summary>
	/// A switch is a plain checkbox input, and its look comes from the b-form-switch class added in
	/// ClassNames. Every other Type is passed through unchanged.
	/// </summary>
	string GetInputType() {
		if (Type == "switch") return "checkbox";
		return Type;
	}
}
