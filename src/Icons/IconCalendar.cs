/*
 * Draws a calendar icon as a Blazor component. BuildRenderTree emits one svg element whose class
 * list joins a fixed b-icon token with the Variant, Size and Class parameters, then inlines a
 * fixed title and drawing in a 48-unit square viewBox.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconCalendar : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The sequence numbers 0 to 4 are literals the renderer uses to match frames between
            // renders, so they must stay fixed and in increasing order.
            builder.OpenElement(0, "svg");
            // Null values interpolate as empty text. With Variant and Size unset and Class
            // "extra", the result is "b-icon   extra"; the extra spaces do no harm because class
            // lists split on whitespace.
            builder.AddAttribute(1, "class", $"b-icon {Variant} {Size} {Class}");
            builder.AddAttribute(2, "viewBox", "0 0 48 48");
            builder.AddMarkupContent(3, "<title>Calendar Icon</title>\r\n  ");
            builder.AddMarkupContent(4, "<g stroke-linecap=\"square\" stroke-linejoin=\"miter\"><polyline fill=\"none\" stroke=\"currentColor\" stroke-miterlimit=\"10\" points=\"46,16 46,46 2,46 2,16 \"></polyline>\r\n    <rect x=\"2\" y=\"6\" fill=\"none\" stroke=\"currentColor\" stroke-miterlimit=\"10\" width=\"44\" height=\"10\"></rect>\r\n    <line data-color=\"color-2\" fill=\"none\" stroke-miterlimit=\"10\" x1=\"24\" y1=\"2\" x2=\"24\" y2=\"10\"></line> <line data-color=\"color-2\" fill=\"none\" stroke-miterlimit=\"10\" x1=\"12\" y1=\"2\" x2=\"12\" y2=\"10\"></line>\r\n    <line data-color=\"color-2\" fill=\"none\" stroke-miterlimit=\"10\" x1=\"36\" y1=\"2\" x2=\"36\" y2=\"10\"></line>\r\n    <polygon data-color=\"color-2\" fill=\"none\" stroke-miterlimit=\"10\" points=\" 28,22 20,22 12,22 12,30 12,38 20,38 28,38 28,30 36,30 36,22 \"></polygon>\r\n    <line data-color=\"color-2\" fill=\"none\" stroke-miterlimit=\"10\" x1=\"20\" y1=\"22\" x2=\"20\" y2=\"38\"></line> <polyline data-color=\"color-2\" fill=\"none\" stroke-miterlimit=\"10\" points=\" 28,22 28,30 12,30 \"></polyline></g>");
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
