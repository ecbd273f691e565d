/*
 * Draws a document icon with a folded corner. BuildRenderTree emits one svg with the b-icon
 * classes and a fixed title and drawing.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconDocument : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "svg");
            // Size precedes Variant here, while the other icons put Variant first. The order of
            // tokens in a class attribute does not change which CSS rules match.
            builder.AddAttribute(1, "class", $"b-icon {Size} {Variant} {Class}");
            builder.AddAttribute(2, "viewBox", "0 0 48 48");
            builder.AddMarkupContent(3, "<title>Document Icon</title>\r\n\t");
            // The fill and miter settings on the group are inherited by every shape. The fold is
            // drawn by (30,2)-(30,14)-(42,14), matching the polygon's cut corner.
            builder.AddMarkupContent(4, "<g stroke-linecap=\"square\" stroke-linejoin=\"miter\" fill=\"none\" stroke-miterlimit=\"10\"><polyline points=\"30,2 30,14 42,14 \" stroke-linecap=\"butt\"></polyline> <polygon points=\"30,2 6,2 6,46 42,46 42,14 \"></polygon> <line x1=\"14\" y1=\"36\" x2=\"34\" y2=\"36\"></line> <line x1=\"14\" y1=\"26\" x2=\"34\" y2=\"26\"></line> <line x1=\"14\" y1=\"16\" x2=\"22\" y2=\"16\"></line></g>");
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
