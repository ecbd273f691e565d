/*
 * Draws a download arrow over a tray line as one svg with the b-icon, Variant, Size and Class
 * classes, a fixed title and a fixed drawing.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconDownload : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "svg");
            builder.AddAttribute(1, "class", $"b-icon {Variant} {Size} {Class}");
            builder.AddAttribute(2, "viewBox", "0 0 48 48");
            builder.AddMarkupContent(3, "<title>Download Icon</title>\r\n  ");
            // The shaft runs from y=3 to y=36 with butt caps, so it stops flush at the arrowhead
            // apex (24,36). The arrowhead's arms reach back to (11,23) and (37,23), and the tray
            // line spans x 2 to 46 at y=45.
            builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><line stroke-linecap=\"butt\" x1=\"24\" x2=\"24\" y1=\"3\" y2=\"36\"></line>\r\n    <polyline fill=\"none\" points=\"11,23 24,36 37,23 \"></polyline>\r\n    <line fill=\"none\" x1=\"2\" x2=\"46\" y1=\"45\" y2=\"45\"></line></g>");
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
