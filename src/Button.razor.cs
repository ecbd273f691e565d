/*
 * Renders either a NavLink or a native button with the same CSS classes, id and click callback.
 * Href decides which one is rendered. When Loading is true, a small Loading spinner is placed
 * before the child content in either form. ClassNames builds the class string from the variant,
 * outline, round and size settings plus any extra Class.
 */
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components;

public class Button : ComponentBase
{
    [Parameter, EditorRequired] public RenderFragment ChildContent { get; set; }
    [Parameter] public string Class { get; set; }
    [Parameter] public string Href { get; set; }
    [Parameter] public string Id { get; set; }
    [Parameter] public bool? Disabled { get; set; }
    [Parameter] public bool? Loading { get; set; } = false;
    [Parameter] public bool? Outlined { get; set; }
    [Parameter] public bool? Round { get; set; } = true;
    [Parameter] public Sizes? Size { get; set; }
    [Parameter] public string Target { get; set; }
    [Parameter] public string Type { get; set; } = "button";
    [Parameter] public Variants? Variant { get; set; } = Variants.primary;
    [Parameter] public EventCallback OnClick { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Any non-null Href, even an empty one, renders a NavLink, and in that case Type and
        // Disabled are not used.
        if (Href != null)
        {
            builder.OpenComponent<NavLink>(0);
            builder.AddAttribute(1, "href", Href);
            builder.AddAttribute(2, "target", Target);
            builder.AddAttribute(3, "class", ClassNames());
            builder.AddAttribute(4, "id", Id);
            // The same OnClick is wired in both branches, so the handler fires whether the button
            // is a link or a native button.
            builder.AddAttribute(5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClick));
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(linkBuilder =>
            {
                // Only an explicit true shows the spinner; null and false both leave it out.
                if (Loading == true)
                {
                    linkBuilder.OpenComponent<Loading>(7);
                    linkBuilder.AddAttribute(8, "Size", Sizes.sm);
                    linkBuilder.CloseComponent();
                }
                linkBuilder.AddContent(9, ChildContent);
            }));
            builder.CloseComponent();
        }
        else
        {
            // Sequence numbers continue from the link branch so that each branch keeps its own
            // fixed frame positions.
            builder.OpenElement(10, "button");
            builder.AddAttribute(11, "type", Type);
            builder.AddAttribute(12, "class", ClassNames());
            builder.AddAttribute(13, "id", Id);
            // When Disabled is null or false, Blazor leaves the disabled attribute off the
            // element.
            builder.AddAttribute(14, "disabled", Disabled);
            builder.AddAttribute<MouseEventArgs>(15, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClick));
            if (Loading == true)
            {
                builder.OpenComponent<Loading>(16);
                builder.AddAttribute(17, "Size", Sizes.sm);
                builder.CloseComponent();
            }
            builder.AddContent(18, ChildContent);
            builder.CloseElement();
        }
    }

    private string ClassNames()
    {
        // For example, Variant primary with Outlined true, the default Round, Size null and Class
        // "x" gives "b-button outline-primary round  x"; the empty Size leaves a double space.
        var variant = Outlined == null || Outlined == false ? Variant.ToString() : $"outline-{Variant}";
        return $"b-button {variant} {(Round is true ? "round" : "")} {Size} {Class}";
    }
}
