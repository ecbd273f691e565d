namespace Jalbetia.UI.Shared;

/// <summary>
/// Colour themes. Members print as CSS class names, such as "b-table-light".
/// </summary>
public enum Themes
{
    light,
    dark
}
