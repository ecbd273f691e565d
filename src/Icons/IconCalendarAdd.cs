/*
 * Draws a calendar icon with a plus sign. BuildRenderTree writes one svg carrying the b-icon class
 * plus the Variant, Size and Class parameters, then a fixed title and drawing as raw markup.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconCalendarAdd : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "svg");
            builder.AddAttribute(1, "class", $"b-icon {Variant} {Size} {Class}");
            builder.AddAttribute(2, "viewBox", "0 0 48 48");
            builder.AddMarkupContent(3, "<title>Calendar Add Icon</title>\r\n  ");
            // The top edge is split: the polyline covers x 2 to 13 and x 40 to 46, and a separate
            // line covers x 18 to 35, leaving gaps beside the ring lines at x 13 and 35. The plus
            // is two 12-unit strokes crossing at (24,31).
            builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><line fill=\"none\" x1=\"24\" x2=\"24\" y1=\"37\" y2=\"25\"></line>\r\n    <line fill=\"none\" x1=\"30\" x2=\"18\" y1=\"31\" y2=\"31\"></line>\r\n    <polyline fill=\"none\" points=\"40 6 46 6 46 45 2 45 2 6 13 6\"></polyline>\r\n    <line fill=\"none\" x1=\"13\" x2=\"13\" y1=\"11\" y2=\"2\"></line>\r\n    <line fill=\"none\" x1=\"35\" x2=\"35\" y1=\"11\" y2=\"2\"></line>\r\n    <line fill=\"none\" x1=\"2\" x2=\"46\" y1=\"17\" y2=\"17\"></line>\r\n    <line fill=\"none\" x1=\"18\" x2=\"35\" y1=\"6\" y2=\"6\"></line></g>");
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
