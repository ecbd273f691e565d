namespace Jalbetia.UI.Shared;

/// <summary>
/// Component sizes. Members print as CSS class names, so they keep their lower case.
/// </summary>
public enum Sizes
{
    sm
}
