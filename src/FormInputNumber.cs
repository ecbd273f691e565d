/*
 * Binds an EditForm field of int, long, short, float, double or decimal, or their nullable forms,
 * to an HTML number input. An optional label is either wrapped around the input or floated after
 * it. The step value is computed once per closed generic type, and the same computation rejects
 * unsupported types. OnInitialized sets the required marker from a [Required] attribute on the
 * model property, and typed text is parsed back through TryParseValueFromString.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components;
public class FormInputNumber<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.All)] TValue> : InputBase<TValue>
{
    [Parameter] public string Label { get; set; } = default!;
    [Parameter] public string Placeholder { get; set; } = default!;
    [Parameter] public string ParsingErrorMessage { get; set; } = "The {0} field must be a number.";

    public ElementReference? Element { get; protected set; }

    [Parameter] public bool FloatingLabel { get; set; } = false;

    private bool IsRequired = false;

    /// <summary>
    /// As a static field of a generic class it is evaluated once per TValue; an unsupported TValue
    /// such as byte makes the first use of that type fail with a TypeInitializationException
    /// wrapping the exception below.
    /// </summary>
    private static readonly string? _stepAttributeValue = GetStepAttributeValue(); // Cache for perf

    private string IsRequiredCssClass() => IsRequired ? "is-required" : null!;

    private static string? GetStepAttributeValue()
    {
        var effectiveType = Nullable.GetUnderlyingType(typeof(TValue)) ?? typeof(TValue);
        if (effectiveType == typeof(int)
            || effectiveType == typeof(long)
            || effectiveType == typeof(short)
            || effectiveType == typeof(float)
            || effectiveType == typeof(double)
            || effectiveType == typeof(decimal))
        {
            // Every supported type gets "any", so the browser applies no step constraint to the
            // value.
            return "any";
        }
        else
        {
            throw new InvalidOperationException($"The type '{effectiveType}' is not a supported numeric type.");
        }
    }
    /// <inheritdoc />
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // A blank or whitespace Label means no wrapper at all; otherwise FloatingLabel chooses
        // between a div wrapper with the label after the input and a label element that wraps the
        // input.
        if (!string.IsNullOrWhiteSpace(Label) && FloatingLabel)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "b-form-floating");
        }
        if (!string.IsNullOrWhiteSpace(Label) && FloatingLabel is false)
        {
            builder.OpenElement(0, "label");
            builder.AddAttribute(1, "class", "b-form-label-outer");

            builder.OpenElement(2, "span");
            builder.AddAttribute(3, "class", $"b-form-label {IsRequiredCssClass()}");
            builder.AddContent(4, Label);
            builder.CloseElement();

        }
        builder.OpenElement(0, "input");
        builder.AddAttribute(1, "step", _stepAttributeValue);
        // Attributes added after the splatted ones, such as type and class, replace any attribute
        // of the same name from AdditionalAttributes.
        builder.AddMultipleAttributes(2, AdditionalAttributes);
        builder.AddAttribute(3, "type", "number");
        builder.AddAttribute(4, "class", $"b-form-control {CssClass}");
        builder.AddAttribute(5, "value", BindConverter.FormatValue(CurrentValueAsString));
        builder.AddAttribute(6, "onchange", EventCallback.Factory.CreateBinder<string?>(this, __value => CurrentValueAsString = __value, CurrentValueAsString));
        // Placeholder is emitted only when it has visible text.
        if (!string.IsNullOrWhiteSpace(Placeholder))
        {
            builder.AddAttribute(7, "placeholder", Placeholder);
        }
        builder.AddElementReferenceCapture(8, __inputReference => Element = __inputReference);
        builder.CloseElement();


        // Closes the floating label and then the b-form-floating div opened before the input.
        if (!string.IsNullOrWhiteSpace(Label) && FloatingLabel)
        {
            builder.OpenElement(0, "label");
            builder.AddAttribute(1, "class", $"b-form-label {IsRequiredCssClass()}");
            builder.AddContent(2, Label);
            builder.CloseElement();
            builder.CloseElement();
        }
        if (!string.IsNullOrWhiteSpace(Label) && FloatingLabel is false)
        {
            builder.CloseElement();
        }
    }
    /// <inheritdoc />
    protected override bool TryParseValueFromString(string? value, [MaybeNullWhen(false)] out TValue result, [NotNullWhen(false)] out string? validationErrorMessage)
    {
        if (BindConverter.TryConvertTo<TValue>(value, CultureInfo.InvariantCulture, out result))
        {
            validationErrorMessage = null;
            return true;
        }
        else
        {
            // For DisplayName "Age" and the default message this gives "The Age field must be a
            // number."
            validationErrorMessage = string.Format(CultureInfo.InvariantCulture, ParsingErrorMessage, DisplayName ?? FieldIdentifier.FieldName);
            return false;
        }
    }
    /// <inheritdoc />
    protected override void OnInitialized()
    {
        // As in FormInputDate, the property is looked up by field name on the EditContext's model
        // type.
        var classType = EditContext.Model?.GetType();
        var property = classType?.GetProperty(FieldIdentifier.FieldName);
        var required = property?.GetCustomAttributes(typeof(RequiredAttribute), false).SingleOrDefault();
        if (required != null) IsRequired = true;

        base.OnInitialized();
    }
}
