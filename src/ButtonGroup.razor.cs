/*
 * Wraps its child buttons in a div that has role group. The div's class is b-button-group,
 * followed by the size name and any extra Class only when they are set.
 */
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components;

public class ButtonGroup : ComponentBase
{
    [Parameter, EditorRequired] public RenderFragment ChildContent { get; set; }
    [Parameter] public string Class { get; set; }
    [Parameter] public Sizes? Size { get; set; }
    [Parameter] public string Style { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", ClassNames());
        builder.AddAttribute(2, "style", Style);
        builder.AddAttribute(3, "role", "group");
        builder.AddContent(4, ChildContent);
        builder.CloseElement();
    }

    /// <summary>
    /// For example, Size sm with Class null gives "b-button-group sm". Because unset parts are
    /// skipped, no stray spaces are added.
    /// </summary>
    private string ClassNames()
    {
        var classString = "b-button-group";
        if (Size != null)
            classString += $" {Size}";
        if (Class != null)
            classString += $" {Class}";
        return classString;
    }
}
