/*
 * Draws a gauge-style dashboard icon as one svg with the b-icon, Variant, Size and Class classes,
 * a fixed title and a fixed drawing.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconDashboard : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "svg");
            builder.AddAttribute(1, "class", $"b-icon {Variant} {Size} {Class}");
            builder.AddAttribute(2, "viewBox", "0 0 48 48");
            builder.AddMarkupContent(3, "<title>Dashboard Icon</title>\r\n  ");
            // The needle starts at (21.181,21.181), 2.819·√2≈4 from the centre and so at the hub's
            // edge, and runs out to (13.393,13.393), 15 from the centre. Each tick spans radius 16
            // to 13; for example, (35.314,12.686) lies 11.314·√2=16 away and (33.192,14.808) lies
            // 9.192·√2=13 away.
            builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><circle cx=\"24\" cy=\"24\" fill=\"none\" r=\"22\"></circle>\r\n    <line fill=\"none\" x1=\"21.181\" x2=\"13.393\" y1=\"21.181\" y2=\"13.393\"></line>\r\n    <circle cx=\"24\" cy=\"24\" fill=\"none\" r=\"4\"></circle>\r\n    <line fill=\"none\" x1=\"24\" x2=\"24\" y1=\"8\" y2=\"11\"></line>\r\n    <line fill=\"none\" x1=\"35.314\" x2=\"33.192\" y1=\"12.686\" y2=\"14.808\"></line>\r\n    <line fill=\"none\" x1=\"40\" x2=\"37\" y1=\"24\" y2=\"24\"></line>\r\n    <line fill=\"none\" x1=\"11\" x2=\"8\" y1=\"24\" y2=\"24\"></line></g>");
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
