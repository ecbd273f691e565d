/*
 * Draws three vertical dots as one svg with the b-icon, Variant, Size and Class classes, an inline
 * style, a fixed title and the circles.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconDotsVertical : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "svg");
            builder.AddAttribute(1, "class", $"b-icon {Variant} {Size} {Class}");
            builder.AddAttribute(2, "viewBox", "0 0 48 48");
            // Stroke width 0 on the svg is inherited by the circles. Because this attribute takes
            // sequence 3, the title and drawing move to sequences 4 and 5.
            builder.AddAttribute(3, "style", "stroke-width: 0;");
            builder.AddMarkupContent(4, "<title>Dots Icon</title>\r\n\t");
            // There are three r=4 circles on x=24 at y 6, 24 and 42, 18 units apart and spanning y
            // 2 to 46. They have no fill="none", so they draw as filled shapes.
            builder.AddMarkupContent(5, "<g><circle cx=\"24\" cy=\"24\" r=\"4\"></circle>\r\n\t\t<circle cx=\"24\" cy=\"6\" r=\"4\"></circle>\r\n\t\t<circle cx=\"24\" cy=\"42\" r=\"4\"></circle></g>");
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
