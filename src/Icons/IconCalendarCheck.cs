/*
 * Draws a calendar icon with a tick. BuildRenderTree emits a single svg whose class list joins
 * b-icon with the Variant, Size and Class parameters, followed by a fixed title and drawing.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconCalendarCheck : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "svg");
            builder.AddAttribute(1, "class", $"b-icon {Variant} {Size} {Class}");
            builder.AddAttribute(2, "viewBox", "0 0 48 48");
            builder.AddMarkupContent(3, "<title>Calendar Check Icon</title>\r\n  ");
            // This is the same frame as the calendar-add drawing, with a tick running from (14,31)
            // down to (20,37) and up to (34,23). No element sets a stroke, and SVG's default
            // stroke is none, so the lines show only if stroke styling reaches them.
            builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><polyline fill=\"none\" points=\"14 31 20 37 34 23\"></polyline>\r\n    <polyline fill=\"none\" points=\"40 6 46 6 46 45 2 45 2 6 13 6\"></polyline>\r\n    <line fill=\"none\" x1=\"13\" x2=\"13\" y1=\"11\" y2=\"2\"></line>\r\n    <line fill=\"none\" x1=\"35\" x2=\"35\" y1=\"11\" y2=\"2\"></line>\r\n    <line fill=\"none\" x1=\"2\" x2=\"46\" y1=\"17\" y2=\"17\"></line>\r\n    <line fill=\"none\" x1=\"18\" x2=\"35\" y1=\"6\" y2=\"6\"></line></g>");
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
