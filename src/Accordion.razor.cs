/*
 * Keeps the key of the one active panel and cascades the Accordion itself to its child content, so
 * descendants can read ActiveKey and call SetActivePanel to change it.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components;
public class Accordion : ComponentBase
{
    [Parameter, EditorRequired] public RenderFragment ChildContent { get; set; } = default!;
    [Parameter] public string? DefaultActiveKey { get; set; }
    [Parameter] public EventCallback<string> OnSelect { get; set; }
    public string? ActiveKey { get; private set; }
    public void SetActivePanel(string eventKey)
    {
        // Setting the same key again does nothing, so no extra render is requested.
        if (ActiveKey != eventKey)
        {
            ActiveKey = eventKey;
            StateHasChanged();
        }
    }
    /// <inheritdoc />
    protected override void OnInitialized()
    {
        // Applied only at initialization; a later change to DefaultActiveKey does not move the
        // active panel.
        if (DefaultActiveKey is not null)
        {
            ActiveKey = DefaultActiveKey;
        }
    }
    /// <inheritdoc />
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<Accordion>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(childBuilder => childBuilder.AddContent(3, ChildContent)));
        builder.CloseComponent();
    }
}
