/*
 * Draws a three-bar chart icon by emitting one svg with the b-icon, Variant, Size and Class
 * classes, plus a fixed title and drawing.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconChartBar : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "svg");
            builder.AddAttribute(1, "class", $"b-icon {Variant} {Size} {Class}");
            builder.AddAttribute(2, "viewBox", "0 0 48 48");
            builder.AddMarkupContent(3, "<title>Chart Icon</title>\r\n\t");
            // Each bar is 8 units wide and ends at y=44 (32+12, 18+26, 4+40), so the heights 12,
            // 26 and 40 rise from left to right on a shared baseline.
            builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><rect height=\"12\" width=\"8\" fill=\"none\" x=\"4\" y=\"32\"></rect>\r\n\t\t<rect height=\"26\" width=\"8\" fill=\"none\" x=\"20\" y=\"18\"></rect>\r\n\t\t<rect height=\"40\" width=\"8\" fill=\"none\" x=\"36\" y=\"4\"></rect></g>");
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
