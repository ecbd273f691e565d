/*
 * Draws an upward chevron as one svg with the b-icon, Variant, Size and Class classes, a fixed
 * title and a fixed drawing.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconChevronUp : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "svg");
            builder.AddAttribute(1, "class", $"b-icon {Variant} {Size} {Class}");
            builder.AddAttribute(2, "viewBox", "0 0 48 48");
            builder.AddMarkupContent(3, "<title>Up Icon</title>\r\n  ");
            // The points run from (44,34) to the apex at (24,14), then to (4,34); this is the down
            // chevron flipped about y=24.
            builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><polyline fill=\"none\" points=\"44,34 24,14 4,34 \"></polyline></g>");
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
