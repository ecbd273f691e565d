/*
 * Renders a card footer div with the b-card-footer class plus any extra class.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components;

public class CardFooter : ComponentBase
{
    [Parameter] public RenderFragment ChildContent { get; set; }
    [Parameter] public string Class { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        // A null Class concatenates as empty, which leaves only a trailing space.
        builder.AddAttribute(1, "class", "b-card-footer " + Class);
        builder.AddContent(2, ChildContent);
        builder.CloseElement();
    }
}
