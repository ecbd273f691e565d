/*
 * Draws a ticked-box icon. BuildRenderTree emits one svg whose classes join b-icon with Variant,
 * Size and Class, then a fixed title and drawing.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconCheckbox : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "svg");
            builder.AddAttribute(1, "class", $"b-icon {Variant} {Size} {Class}");
            builder.AddAttribute(2, "viewBox", "0 0 48 48");
            builder.AddMarkupContent(3, "<title>Checkbox Icon</title>\r\n\t");
            // The box outline is left open at its top right, running from (40,24) round to (30,6).
            // The tick's last leg crosses x 30 to 40 at y 20 to 10, inside that gap, so it never
            // meets the frame.
            builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><polyline fill=\"none\" points=\"13 19 22 28 45 5\"></polyline>\r\n\t\t<polyline fill=\"none\" points=\"40 24 40 42 3 42 3 6 30 6\"></polyline></g>");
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
