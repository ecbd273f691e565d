/*
 * Renders a card body div that carries the b-card-body class, an optional extra class and an
 * inline style.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components;

public class CardBody : ComponentBase
{
    [Parameter] public RenderFragment ChildContent { get; set; }
    [Parameter] public string Class { get; set; }
    [Parameter] public string Style { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        // A null Class concatenates as empty, which leaves a trailing space after b-card-body.
        builder.AddAttribute(1, "class", "b-card-body " + Class);
        builder.AddAttribute(2, "style", Style);
        builder.AddContent(3, ChildContent);
        builder.CloseElement();
    }
}
