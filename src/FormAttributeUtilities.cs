/*
 * Merges a caller-supplied class attribute with a component's own class names, putting the
 * caller's classes first.
 */
using System.Globalization;

namespace Jalbetia.UI.Components;

internal static class FormAttributeUtilities
{
    public static string? CombineClassNames(IReadOnlyDictionary<string, object>? additionalAttributes, string? classNames)
    {
        if (additionalAttributes is null || !additionalAttributes.TryGetValue("class", out var @class))
        {
            return classNames;
        }

        var valueString = Convert.ToString(@class, CultureInfo.InvariantCulture);
        if (string.IsNullOrEmpty(valueString))
        {
            return classNames;
        }

        // For class "mb-2" and classNames "b-form-check-input" the result is "mb-2
        // b-form-check-input"; a missing or empty class returns classNames unchanged.
        return string.IsNullOrEmpty(classNames)
            ? valueString
            : $"{valueString} {classNames}";
    }
}
