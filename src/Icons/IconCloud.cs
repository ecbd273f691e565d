/*
 * Draws a cloud icon by emitting one svg with the b-icon, Variant, Size and Class classes, plus a
 * fixed title and a single path.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconCloud : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "svg");
            builder.AddAttribute(1, "class", $"b-icon {Variant} {Size} {Class}");
            builder.AddAttribute(2, "viewBox", "0 0 48 48");
            builder.AddMarkupContent(3, "<title>Cloud Icon</title>\r\n\t");
            // Traced from (38,38), the path makes an 8-unit half circle round (38,30) up to
            // (38,22). It then arcs over the top to y=8, comes down the left side to x=2, returns
            // to (10,38), and closes along the straight base at y=38.
            builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><path d=\"M38,38c4.4,0,8-3.6,8-8 c0-4.4-3.6-8-8-8c0,0,0,0-0.1,0c-0.5-7.8-7-14-14.9-14C15,8,8.4,14.3,8,22.3c-3.5,0.9-6,4-6,7.7c0,4.4,3.6,8,8,8H38z\" fill=\"none\"></path></g>");
            builder.CloseElement();
        }

        [Parameter]
        public Jalbetia.UI.Shared.IconSizes? Size { get; set; }

        [Parameter]
        public Jalbetia.UI.Shared.Variants? Variant { get; set; }

        [Parameter]
        public string Class { get; set; }

    }
}
