/*
 * Draws a two-sheet copy icon as one svg with the b-icon, Variant, Size and Class classes, a fixed
 * title and a fixed drawing.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconCopy : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "svg");
            builder.AddAttribute(1, "class", $"b-icon {Variant} {Size} {Class}");
            builder.AddAttribute(2, "viewBox", "0 0 48 48");
            builder.AddMarkupContent(3, "<title>Copy Icon</title>\r\n\t");
            // The back sheet is an open outline that stops at (18,38) and (34,15). Both ends fall
            // 6 units short of the front rectangle (x 24 to 44, y 21 to 46), so the back sheet's
            // lines never touch the front sheet.
            builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><polyline fill=\"none\" points=\"18 38 4 38 4 2 34 2 34 15\"></polyline>\r\n\t\t<rect height=\"25\" width=\"20\" fill=\"none\" x=\"24\" y=\"21\"></rect></g>");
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
