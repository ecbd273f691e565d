/*
 * Draws a left-pointing chevron as one svg with the b-icon, Variant, Size and Class classes, a
 * fixed title and a fixed drawing.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconChevronLeft : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "svg");
            builder.AddAttribute(1, "class", $"b-icon {Variant} {Size} {Class}");
            builder.AddAttribute(2, "viewBox", "0 0 48 48");
            builder.AddMarkupContent(3, "<title>Left Icon</title>\r\n  ");
            // The apex is at (14,24), with arms to (34,4) and (34,44); the right chevron mirrors
            // these points about x=24.
            builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><polyline fill=\"none\" points=\"34,4 14,24 34,44 \"></polyline></g>");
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
