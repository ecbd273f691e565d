/*
 * Renders a dropdown menu div with the b-dropdown-menu class, an optional extra class and the
 * child content.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components;

public class DropdownMenu : ComponentBase
{
    [Parameter] public string Class { get; set; }
    [Parameter, EditorRequired] public RenderFragment ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        // A null Class concatenates as empty, which leaves a trailing space after b-dropdown-menu.
        builder.AddAttribute(1, "class", "b-dropdown-menu " + Class);
        builder.AddContent(2, ChildContent);
        builder.CloseElement();
    }
}
