namespace Jalbetia.UI.Shared;

/// <summary>
/// Icon sizes. Members print as CSS class names in "b-icon {Variant} {Size} {Class}".
/// </summary>
public enum IconSizes
{
    xl
}
