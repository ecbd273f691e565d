/*
 * Draws a tick icon. BuildRenderTree writes one svg with the b-icon, Variant, Size and Class
 * classes, a fixed title and the drawing.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconCheck : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "svg");
            builder.AddAttribute(1, "class", $"b-icon {Variant} {Size} {Class}");
            builder.AddAttribute(2, "viewBox", "0 0 48 48");
            builder.AddMarkupContent(3, "<title>Check Icon</title>\r\n\t");
            // A single polyline runs down from (4,24) to (18,38), then up to (44,12); both legs
            // are at 45 degrees.
            builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><polyline fill=\"none\" points=\"4,24 18,38 44,12 \"></polyline></g>");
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
