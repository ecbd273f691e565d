namespace Jalbetia.UI.Shared;

/// <summary>
/// Breakpoints. Table reads all as every width, none as no responsive wrapper, and sm through xl
/// as "b-table-responsive-{member}".
/// </summary>
public enum Viewports
{
    all,
    none,
    sm,
    md,
    lg,
    xl
}
