using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components;

/// <summary>
/// A link in a DropdownMenu. A null Target leaves the attribute off, so the link opens in the
/// current tab.
/// </summary>
public class DropdownMenuItem : ComponentBase
{
    [Parameter] public string Href { get; set; }
    [Parameter] public string Target { get; set; }
    [Parameter, EditorRequired] public RenderFragment ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "a");
        builder.AddAttribute(1, "class", "b-dropdown-menu-item");
        builder.AddAttribute(2, "href", Href);
        builder.AddAttribute(3, "target", Target);
        builder.AddContent(4, ChildContent);
        builder.CloseElement();
    }
}
