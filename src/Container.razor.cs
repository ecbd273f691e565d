/*
 * Renders a layout container div with an optional id and inline style. Its class is either
 * b-container or b-container-fluid, followed by any extra Class.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components;

public class Container : ComponentBase
{
    [Parameter] public RenderFragment ChildContent { get; set; }
    [Parameter] public string Class { get; set; }
    [Parameter] public string Id { get; set; }
    [Parameter] public bool? Fluid { get; set; }
    [Parameter] public string Style { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "id", Id);
        builder.AddAttribute(2, "class", ClassNames());
        builder.AddAttribute(3, "style", Style);
        builder.AddContent(4, ChildContent);
        builder.CloseElement();
    }

    private string ClassNames()
    {
        var className = "";
        // Any non-null Fluid selects the fluid class, so Fluid set to false still gives
        // "b-container-fluid"; only an unset Fluid gives "b-container".
        if (Fluid != null)
        {
            className += "b-container-fluid";
        }
        else
        {
            className += "b-container";
        }

        if (Class != null)
        {
            className += $" {Class}";
        }

        return className;
    }
}
