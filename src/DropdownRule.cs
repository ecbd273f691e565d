using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components;

/// <summary>
/// A divider between the items of a DropdownMenu.
/// </summary>
public class DropdownRule : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "hr");
        builder.AddAttribute(1, "class", "b-dropdown-rule");
        builder.CloseElement();
    }
}
