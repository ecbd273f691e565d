/*
 * Binds an EditForm field of DateTime, DateTimeOffset, DateOnly or TimeOnly, or their nullable
 * forms, to an HTML date, datetime-local, month or time input, optionally wrapped in a label. The
 * constructor rejects other types. OnParametersSet then picks the input type, the display format
 * and the parse error text from Type, and FormatValueAsString and TryParseValueFromString use
 * them. OnInitialized marks the label as required when the bound model property carries
 * [Required], and edits flow through the onchange binder into CurrentValueAsString, which
 * InputBase parses and validates.
 */
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components;
public class FormInputDate<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.All)] TValue> : InputBase<TValue>
{
    private const string DateFormat = "yyyy-MM-dd";
    private const string DateTimeLocalFormat = "yyyy-MM-ddTHH:mm:ss";
    private const string MonthFormat = "yyyy-MM";
    private const string TimeFormat = "HH:mm";

    [Parameter] public string Label { get; set; } = default!;
    public ElementReference? Element { get; protected set; }

    /// <summary>
    /// Returns null when not required, which interpolates as an empty string in the label's class.
    /// </summary>
    private string IsRequiredCssClass() => IsRequired ? "is-required" : null!;

    [Parameter] public bool Disabled { get; set; } = false;
    /// <summary>
    /// <inheritdoc cref="DateTimeType"/>
    /// </summary>
    [Parameter] public DateTimeType Type { get; set; } = DateTimeType.Date;
    [Parameter] public string ParsingErrorMessage { get; set; } = string.Empty;

    private string? _typeAttributeValue = default;
    private string? _format = null;
    private string? _parsingErrorMessage = null;

    private bool IsRequired = false;

    /// <inheritdoc />
    public FormInputDate()
    {
        // Nullable forms are unwrapped first, so DateTime? is accepted, while
        // FormInputDate<string> throws here at construction.
        var effectiveType = Nullable.GetUnderlyingType(typeof(TValue)) ?? typeof(TValue);
        if (effectiveType != typeof(DateTime)
            && effectiveType != typeof(DateTimeOffset)
            && effectiveType != typeof(DateOnly)
            && effectiveType != typeof(TimeOnly))
        {
            throw new InvalidOperationException($"Unsupported {GetType()} type param '{effectiveType}'.");
        }

    }
    /// <inheritdoc />
    protected override void OnParametersSet()
    {
        // Each Type yields the HTML input type, the format used by FormatValueAsString, and the
        // phrase used in the default parse error; for Month these are "month", "yyyy-MM" and "year
        // and month".
        var (type, format, formatDescription) = (Type) switch
        {
            DateTimeType.Date => ("date", DateFormat, "date"),
            DateTimeType.DateTimeLocal => ("datetime-local", DateTimeLocalFormat, "date and time"),
            DateTimeType.Month => ("month", MonthFormat, "year and month"),
            DateTimeType.Time => ("time", TimeFormat, "time"),
            _ => throw new InvalidOperationException($"Unsupported {nameof(DateTimeType)} '{Type}'."),
        };
        this._typeAttributeValue = type;
        this._format = format;
        // The default keeps {0} as a placeholder for the field name, which TryParseValueFromString
        // fills in.
        this._parsingErrorMessage = string.IsNullOrEmpty(ParsingErrorMessage)
            ? $"The {{0}} field must be a {formatDescription}."
            : ParsingErrorMessage;
    }
    /// <inheritdoc />
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // When a label is given, the input is nested inside the label element, which is closed
        // after the input.
        if (Label is not null)
        {
            builder.OpenElement(0, "label");
            builder.AddAttribute(1, "class", "b-form-label-outer");

            builder.OpenElement(2, "span");
            builder.AddAttribute(3, "class", $"b-form-label {IsRequiredCssClass()}");

            builder.AddContent(4, Label);

            builder.CloseElement();
        }

        builder.OpenElement(5, "input");
        if (Disabled)
        {
            builder.AddAttribute(6, "disabled");
        }
        // Additional attributes come before type, class and value, so those explicit attributes
        // replace any of the same name; CssClass from InputBase already merges a supplied class
        // with the field's validation classes.
        builder.AddMultipleAttributes(7, AdditionalAttributes);
        builder.AddAttribute(8, "type", _typeAttributeValue);
        builder.AddAttribute(9, "class", $"b-form-control {CssClass}");
        builder.AddAttribute(10, "value", BindConverter.FormatValue(CurrentValueAsString));
        // Assigning CurrentValueAsString makes InputBase call TryParseValueFromString and, on
        // success, update the bound value and notify the EditContext.
        builder.AddAttribute(11, "onchange", EventCallback.Factory.CreateBinder<string?>(this, __value => CurrentValueAsString = __value, CurrentValueAsString));
        builder.AddElementReferenceCapture(11, __inputReference => Element = __inputReference);
        builder.CloseElement();

        if (Label is not null)
        {
            builder.CloseElement();
        }
    }
    /// <inheritdoc />
    protected override string? FormatValueAsString(TValue? value)
        // All four supported types are IFormattable. The input shows the value in the format its
        // type expects, such as "2026-12-14" for a date; null shows as empty.
        => value is IFormattable formattable ? formattable.ToString(_format, CultureInfo.InvariantCulture) : string.Empty;
    /// <inheritdoc />
    protected override bool TryParseValueFromString(string? value, [MaybeNullWhen(false)] out TValue result, [NotNullWhen(false)] out string? validationErrorMessage)
    {
        if (BindConverter.TryConvertTo<TValue>(value, CultureInfo.InvariantCulture, out result))
        {
            Debug.Assert(result is not null);
            validationErrorMessage = null;
            return true;
        }
        else
        {
            // With ParsingErrorMessage empty, Type Time, no DisplayName and field StartsAt, this
            // yields "The StartsAt field must be a time."
            validationErrorMessage = string.Format(CultureInfo.InvariantCulture, _parsingErrorMessage!, DisplayName ?? FieldIdentifier.FieldName);
            return false;
        }
    }
    /// <inheritdoc />
    protected override void OnInitialized()
    {
        // The [Required] lookup is by field name on the EditContext's model type; if that type has
        // no such property, IsRequired stays false.
        var classType = EditContext.Model?.GetType();
        var property = classType?.GetProperty(FieldIdentifier.FieldName);
        var required = property?.GetCustomAttributes(typeof(RequiredAttribute), false).SingleOrDefault();
        if (required != null) IsRequired = true;

        base.OnInitialized();
    }
}
