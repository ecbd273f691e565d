/*
 * Draws a left-pointing arrow as an inline SVG. Size, Variant and Class feed only the class
 * attribute, so changing them restyles the icon without changing its geometry.
 */
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconArrowLeft : ComponentBase
    {
        #region Parameters
        [Parameter]
        public IconSizes? Size { get; set; }

        [Parameter]
        public Variants? Variant { get; set; }

        [Parameter]
        public string Class { get; set; }
        #endregion

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "svg");
            // The sequence numbers are fixed literals, so the renderer can match this attribute
            // across renders when a parameter changes.
            __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
            __builder.AddAttribute(2, "viewBox", "0 0 48 48");
            __builder.AddMarkupContent(3, "<title>Arrow Left Icon</title>\r\n  ");
            // The shaft runs along y=24 from x=46 to x=3, and the chevron 17,10 to 3,24 to 17,38
            // puts its tip at the left end of the shaft.
            __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><line fill=\"none\" stroke-linecap=\"butt\" x1=\"46\" x2=\"3\" y1=\"24\" y2=\"24\"></line>\r\n    <polyline fill=\"none\" points=\"17,10 3,24 17,38\"></polyline></g>");
            __builder.CloseElement();
        }
    }
}
