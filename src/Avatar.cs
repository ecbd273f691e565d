/*
 * Renders one img whose class list ClassNames builds from the base class plus the optional Size
 * and Class, each skipped when null.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components;

/// <summary>
/// A round profile image. Size is a plain string, so "sm" gives "b-avatar b-avatar-sm".
/// </summary>
public class Avatar : ComponentBase
{
    [Parameter] public string Src { get; set; }
    [Parameter] public string Size { get; set; }
    [Parameter] public string Class { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "img");
        builder.AddAttribute(1, "class", ClassNames());
        builder.AddAttribute(2, "src", Src);
        // An empty alt marks the image as decorative, so screen readers skip it.
        builder.AddAttribute(3, "alt", "");
        builder.CloseElement();
    }

    /// <summary>
    /// For example, Size "lg" and Class "me-2" give "b-avatar b-avatar-lg me-2".
    /// </summary>
    private string ClassNames()
    {
        var classString = "b-avatar";
        if (Size != null)
            classString += $" b-avatar-{Size}";
        if (Class != null)
            classString += $" {Class}";
        return classString;
    }
}
