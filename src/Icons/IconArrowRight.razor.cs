/*
 * Draws a right-pointing arrow as an inline SVG. Its styling comes entirely from the class string
 * built from the Variant, Size and Class parameters.
 */
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconArrowRight : ComponentBase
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
            // Both nullable enum parameters render as empty text when unset, so the extra spaces
            // remain but no class name is added.
            __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
            __builder.AddAttribute(2, "viewBox", "0 0 48 48");
            __builder.AddMarkupContent(3, "<title>Arrow Right Icon</title>\r\n\t");
            // The shaft runs along y=24 from x=2 to x=45, and the chevron 31,10 to 45,24 to 31,38
            // mirrors the left arrow's head around the centre.
            __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><line fill=\"none\" stroke-linecap=\"butt\" x1=\"2\" x2=\"45\" y1=\"24\" y2=\"24\"></line>\r\n\t\t<polyline fill=\"none\" points=\"31,10 45,24 31,38\"></polyline></g>");
            __builder.CloseElement();
        }
    }
}
