/*
 * Draws an upward arrow as an inline SVG. The Size, Variant and Class parameters are joined into
 * its class attribute, and the shape markup never varies.
 */
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconArrowUp : ComponentBase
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
            // Class is appended last and unchecked, so any text the parent passes is copied into
            // the class list as given.
            __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
            __builder.AddAttribute(2, "viewBox", "0 0 48 48");
            __builder.AddMarkupContent(3, "<title>Arrow Up Icon</title>\r\n\t");
            // The shaft runs up x=24 from y=46 to y=3, and the chevron 38,17 to 24,3 to 10,17
            // meets it at the top.
            __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><line fill=\"none\" stroke-linecap=\"butt\" x1=\"24\" x2=\"24\" y1=\"46\" y2=\"3\"></line>\r\n\t\t<polyline fill=\"none\" points=\"38,17 24,3 10,17 \"></polyline></g>");
            __builder.CloseElement();
        }
    }
}
