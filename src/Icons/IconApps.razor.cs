/*
 * Renders a fixed grid-of-dots glyph as an inline SVG whose class attribute is built from the
 * optional Variant, Size and Class parameters. The parameters only change that class string; the
 * drawing itself is constant markup on a 48 by 48 view box.
 */
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconApps : ComponentBase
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
            // A null Variant or Size becomes an empty string through Nullable.ToString, and a null
            // Class concatenates as empty, so with nothing set the result is "b-icon" followed by
            // three spaces.
            __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
            __builder.AddAttribute(2, "viewBox", "0 0 48 48");
            // A zero stroke width means the circles show only through their fill, unlike the
            // stroked outline icons in this folder.
            __builder.AddAttribute(3, "style", "stroke-width: 0");
            __builder.AddMarkupContent(4, "<title>Apps Icon</title>\r\n  ");
            // Nine radius-5 circles centred at 9, 24 and 39 on each axis form a 3 by 3 grid, 15
            // units apart, leaving 5-unit gaps and a 4-unit margin.
            __builder.AddMarkupContent(5, "<g><circle cx=\"9\" cy=\"9\" r=\"5\"></circle>\r\n    <circle cx=\"24\" cy=\"9\" r=\"5\"></circle>\r\n    <circle cx=\"39\" cy=\"9\" r=\"5\"></circle>\r\n    <circle cx=\"9\" cy=\"24\" r=\"5\"></circle>\r\n    <circle cx=\"24\" cy=\"24\" r=\"5\"></circle>\r\n    <circle cx=\"39\" cy=\"24\" r=\"5\"></circle>\r\n    <circle cx=\"9\" cy=\"39\" r=\"5\"></circle>\r\n    <circle cx=\"24\" cy=\"39\" r=\"5\"></circle>\r\n    <circle cx=\"39\" cy=\"39\" r=\"5\"></circle></g>");
            __builder.CloseElement();
        }
    }
}
