/*
 * Draws a right-pointing chevron as one svg with the b-icon, Variant, Size and Class classes, a
 * fixed title and a fixed drawing.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconChevronRight : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "svg");
            builder.AddAttribute(1, "class", $"b-icon {Variant} {Size} {Class}");
            builder.AddAttribute(2, "viewBox", "0 0 48 48");
            builder.AddMarkupContent(3, "<title>Right Icon</title>\r\n  ");
            // The apex is at (34,24), with arms back to x=14 at y=4 and y=44; this is the left
            // chevron mirrored about x=24.
            builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><polyline fill=\"none\" points=\"14,4 34,24 14,44 \"></polyline></g>");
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
