namespace Jalbetia.UI.Shared;

/// <summary>
/// Colour variants. Members print as CSS class names, and buttons prefix them with "outline-".
/// </summary>
public enum Variants
{
    primary,
    light
}
