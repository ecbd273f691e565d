/*
 * Renders a string input bound through InputBase<string> in one of three layouts set by Label and
 * FloatingLabel. A floating label places the input and then a label inside a div. A non-floating
 * label wraps a caption span and the input in an outer label. A blank Label gives a bare input.
 * The three conditions exclude each other, so exactly one branch renders, and all three share the
 * same attributes and onchange binder. As in the check component, a RequiredAttribute found by
 * reflection on the bound property adds an is-required class, but only to label elements.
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

public class FormInput : InputBase<string>
{
	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		// A Label that is only whitespace counts as no label. Each branch has its own sequence
		// numbers, so changing Label or FloatingLabel replaces the markup instead of patching it.
		if (!string.IsNullOrWhiteSpace(Label) && (FloatingLabel)) {
        	__builder.OpenElement(0, "div");
        	__builder.AddAttribute(1, "class", "b-form-floating");
        	__builder.OpenElement(2, "input");
        	// Class is followed by CssClass from InputBase, which adds the EditContext's
        	// validation-state classes. A null Class leaves an extra space.
        	__builder.AddAttribute(3, "class", "b-form-control " + Class + " " + CssClass);
        	__builder.AddAttribute(4, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, OnInput));
        	__builder.AddAttribute(5, "onblur", EventCallback.Factory.Create<FocusEventArgs>(this, OnBlur));
        	__builder.AddAttribute(6, "onfocus", EventCallback.Factory.Create<FocusEventArgs>(this, OnFocus));
        	__builder.AddAttribute(7, "id", Id);
        	// Disabled and ReadOnly are nullable bools. The attribute is rendered when true and
        	// omitted when false or null.
        	__builder.AddAttribute(8, "disabled", Disabled);
        	// Min, Max, MinLength and MaxLength are passed through as strings unchanged, and a
        	// null value omits the attribute.
        	__builder.AddAttribute(9, "min", Min);
        	__builder.AddAttribute(10, "minlength", MinLength);
        	__builder.AddAttribute(11, "max", Max);
        	__builder.AddAttribute(12, "maxlength", MaxLength);
        	__builder.AddAttribute(13, "name", Name);
        	__builder.AddAttribute(14, "placeholder", Placeholder);
        	__builder.AddAttribute(15, "readonly", ReadOnly);
        	__builder.AddAttribute(16, "style", Style);
        	__builder.AddAttribute(17, "type", Type);
        	__builder.AddAttribute(18, "value", BindConverter.FormatValue(CurrentValue));
        	// The binder assigns CurrentValue directly, bypassing TryParseValueFromString, and the
        	// setter notifies the EditContext of the field change. Because this is onchange, the
        	// value updates when the field commits rather than on every keystroke. OnInput is
        	// raised separately for each keystroke.
        	__builder.AddAttribute(19, "onchange", EventCallback.Factory.CreateBinder(this, __value => CurrentValue = __value, CurrentValue));
        	// Marks value as the attribute the binder updates, so the renderer keeps the element
        	// and CurrentValue in sync.
        	__builder.SetUpdatesAttributeName("value");
        	__builder.CloseElement();
            __builder.AddMarkupContent(20, "\r\n\t\t");
            __builder.OpenElement(21, "label");
            // The label follows the input inside the wrapper, and its for attribute links it to
            // the input only when Id is set.
            __builder.AddAttribute(22, "for", Id);
            __builder.AddAttribute(23, "class", "b-form-label " + IsRequiredCssClass());
            __builder.AddContent(24, Label);
            __builder.CloseElement();
        	__builder.CloseElement();
		}

		if (!string.IsNullOrWhiteSpace(Label) && (!FloatingLabel)) {
        	// Because the outer label wraps the input, clicking the caption focuses the input even
        	// when Id is null.
        	__builder.OpenElement(25, "label");
        	__builder.AddAttribute(26, "class", "b-form-label-outer");
            __builder.OpenElement(27, "span");
            __builder.AddAttribute(28, "class", "b-form-label " + IsRequiredCssClass());
            __builder.AddContent(29, Label);
            __builder.CloseElement();
            __builder.AddMarkupContent(30, "\r\n\t\t");
        	__builder.OpenElement(31, "input");
        	__builder.AddAttribute(32, "class", "b-form-control " + Class + " " + CssClass);
        	__builder.AddAttribute(33, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, OnInput));
        	__builder.AddAttribute(34, "onblur", EventCallback.Factory.Create<FocusEventArgs>(this, OnBlur));
        	__builder.AddAttribute(35, "onfocus", EventCallback.Factory.Create<FocusEventArgs>(this, OnFocus));
        	__builder.AddAttribute(36, "id", Id);
            __builder.AddAttribute(37, "disabled", Disabled);
        	__builder.AddAttribute(38, "min", Min);
        	__builder.AddAttribute(39, "minlength", MinLength);
        	__builder.AddAttribute(40, "max", Max);
        	__builder.AddAttribute(41, "maxlength", MaxLength);
        	__builder.AddAttribute(42, "name", Name);
        	__builder.AddAttribute(43, "placeholder", Placeholder);
        	__builder.AddAttribute(44, "readonly", ReadOnly);
        	__builder.AddAttribute(45, "style", Style);
        	__builder.AddAttribute(46, "type", Type);
        	__builder.AddAttribute(47, "value", BindConverter.FormatValue(CurrentValue));
        	__builder.AddAttribute(48, "onchange", EventCallback.Factory.CreateBinder(this, __value => CurrentValue = __value, CurrentValue));
        	__builder.SetUpdatesAttributeName("value");
        	__builder.CloseElement();
        	__builder.CloseElement();
		}

		if (string.IsNullOrWhiteSpace(Label))
        {
        	// Without a label there is nowhere to show the is-required class, so a required field
        	// gets no marker here.
        	__builder.OpenElement(49, "input");
        	__builder.AddAttribute(50, "class", "b-form-control " + Class + " " + CssClass);
        	__builder.AddAttribute(51, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, OnInput));
        	__builder.AddAttribute(52, "onblur", EventCallback.Factory.Create<FocusEventArgs>(this, OnBlur));
        	__builder.AddAttribute(53, "onfocus", EventCallback.Factory.Create<FocusEventArgs>(this, OnFocus));
        	__builder.AddAttribute(54, "id", Id);
            __builder.AddAttribute(55, "disabled", Disabled);
        	__builder.AddAttribute(56, "min", Min);
        	__builder.AddAttribute(57, "minlength", MinLength);
        	__builder.AddAttribute(58, "max", Max);
        	__builder.AddAttribute(59, "maxlength", MaxLength);
        	__builder.AddAttribute(60, "name", Name);
        	__builder.AddAttribute(61, "placeholder", Placeholder);
        	__builder.AddAttribute(62, "readonly", ReadOnly);
        	__builder.AddAttribute(63, "style", Style);
        	__builder.AddAttribute(64, "type", Type);
        	__builder.AddAttribute(65, "value", BindConverter.FormatValue(CurrentValue));
        	__builder.AddAttribute(66, "onchange", EventCallback.Factory.CreateBinder(this, __value => CurrentValue = __value, CurrentValue));
        	__builder.SetUpdatesAttributeName("value");
        	__builder.CloseElement();
		}
	}
	

	[Parameter] public string Class { get; set; }

	[Parameter] public bool FloatingLabel { get; set; } = false;

	[Parameter] public bool? Disabled { get; set; }

	[Parameter] public string Id { get; set; }

	[Parameter] public string Label { get; set; }

	[Parameter] public string Min { get; set; }

	[Parameter] public string Max { get; set; }

	[Parameter] public string MinLength { get; set; }

	[Parameter] public string MaxLength { get; set; }

	[Parameter] public string Name { get; set; }

	[Parameter] public string Placeholder { get; set; }

	[Parameter] public bool? ReadOnly { get; set; }

	[Parameter] public Sizes? Size { get; set; }

	[Parameter] public string Style { get; set; }

	/// <summary>
	/// Passed straight to the type attribute, so any HTML input type can be used.
	/// </summary>
	[Parameter] public string Type { get; set; } = "text";

	[Parameter] public EventCallback<ChangeEventArgs> OnInput { get; set; }

	[Parameter] public EventCallback<FocusEventArgs> OnBlur { get; set; }

	[Parameter] public EventCallback<FocusEventArgs> OnFocus { get; set; }

	private bool IsRequired = false;
	private string IsRequiredCssClass() => IsRequired ? "is-required" : null;

	protected override void OnInitialized()
	{
		// The lookup uses the model's runtime type and the bound field's name. A null model or an
		// unmatched name leaves IsRequired false.
		Type? modelType = EditContext.Model?.GetType();
		var property = modelType?.GetProperty(FieldIdentifier.FieldName);
		bool hasAttribute = property?.GetCustomAttributes(typeof(RequiredAttribute), false).SingleOrDefault() != null;
		if (hasAttribute) IsRequired = true;
		base.OnInitialized();
	}

	/// <summary>
	/// Accepts any string unchanged and never reports a validation error. It is only used when
	/// CurrentValueAsString is written.
	/// </summary>
	protected override bool TryParseValueFromString(string? value, out string? result, out string? validationErrorMessage)
	{
		result = value;
		validationErrorMessage = null;
		return true;
	}
}
