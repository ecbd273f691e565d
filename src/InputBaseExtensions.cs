using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace Jalbetia.UI.Components;

internal static class InputBaseExtensions
{
    /// <summary>
    /// Turns the chosen option's string back into TValue: enums, numbers, strings and their
    /// nullables. FormRadio writes the value with ToString, so the current culture reads it back.
    /// When it can't, the message names DisplayName, else the bound field's name.
    /// </summary>
    public static bool TryParseSelectableValueFromString<TValue>(this InputBase<TValue> input, string? value, [MaybeNullWhen(false)] out TValue result, [NotNullWhen(false)] out string? validationErrorMessage)
    {
        if (BindConverter.TryConvertTo<TValue>(value, CultureInfo.CurrentCulture, out result))
        {
            validationErrorMessage = null;
            return true;
        }

        var fieldName = input.DisplayName ?? FieldIdentifier.Create(input.ValueExpression!).FieldName;
        validationErrorMessage = string.Format(CultureInfo.InvariantCulture, "The {0} field is not valid.", fieldName);
        return false;
    }
}
