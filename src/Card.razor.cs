/*
 * Renders a card container div with an optional style. The div always has a click handler, which
 * forwards to OnClick. Its class is b-card, followed by any extra Class and then shadow when
 * Shadow is true.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components;

public class Card : ComponentBase
{
    [Parameter] public RenderFragment ChildContent { get; set; }
    [Parameter] public EventCallback OnClick { get; set; }
    [Parameter] public string Class { get; set; }
    [Parameter] public bool Shadow { get; set; } = false;
    [Parameter] public string Style { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", ClassNames());
        builder.AddAttribute(2, "style", Style);
        // The handler is attached even when no OnClick is supplied; invoking an empty
        // EventCallback does nothing.
        builder.AddAttribute<MouseEventArgs>(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClick));
        builder.AddContent(4, ChildContent);
        builder.CloseElement();
    }

    /// <summary>
    /// For example, Class "x" with Shadow true gives "b-card x shadow". A null Class is skipped, so
    /// no extra space is added.
    /// </summary>
    private string ClassNames()
    {
        var classString = "b-card";
        if (Class != null)
            classString += $" {Class}";
        if (Shadow)
            classString += " shadow";
        return classString;
    }
}
