/*
 * Draws a tick inside a circle by emitting one svg with the b-icon, Variant, Size and Class
 * classes, plus a fixed title and drawing.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconCheckCircle : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "svg");
            builder.AddAttribute(1, "class", $"b-icon {Variant} {Size} {Class}");
            builder.AddAttribute(2, "viewBox", "0 0 48 48");
            // The title text is the same as the plain tick icon's.
            builder.AddMarkupContent(3, "<title>Check Icon</title>\r\n\t");
            // The tick (12,24)-(20,32)-(36,16) stays inside the r=22 circle centred at (24,24).
            builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><polyline fill=\"none\" points=\" 12,24 20,32 36,16 \"></polyline>\r\n\t\t<circle cx=\"24\" cy=\"24\" fill=\"none\" r=\"22\"></circle></g>");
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
