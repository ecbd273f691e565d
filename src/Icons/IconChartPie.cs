/*
 * Draws a pie-chart icon. BuildRenderTree emits one svg whose class list joins b-icon with
 * Variant, Size and Class, then a fixed title and drawing.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconChartPie : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "svg");
            builder.AddAttribute(1, "class", $"b-icon {Variant} {Size} {Class}");
            builder.AddAttribute(2, "viewBox", "0 0 48 48");
            builder.AddMarkupContent(3, "<title>Chart Icon</title>\r\n  ");
            // The three dividers run from the inner circle (r=10) to the outer circle (r=22). For
            // the slanted one, (16.672,30.804) lies sqrt(7.328²+6.804²)=10 from the centre and
            // (7.879,38.97) lies sqrt(16.121²+14.97²)=22 from it.
            builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><line fill=\"none\" stroke-linecap=\"butt\" x1=\"34\" x2=\"46\" y1=\"24\" y2=\"24\"></line>\r\n    <line fill=\"none\" stroke-linecap=\"butt\" x1=\"24\" x2=\"24\" y1=\"2\" y2=\"14\"></line>\r\n    <line fill=\"none\" stroke-linecap=\"butt\" x1=\"16.672\" x2=\"7.879\" y1=\"30.804\" y2=\"38.97\"></line>\r\n    <circle cx=\"24\" cy=\"24\" fill=\"none\" r=\"22\"></circle>\r\n    <circle cx=\"24\" cy=\"24\" fill=\"none\" r=\"10\"></circle></g>");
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
