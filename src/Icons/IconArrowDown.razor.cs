/*
 * Draws a downward arrow as an inline SVG, taking its CSS classes from the optional variant and
 * size values plus any extra class string supplied by the parent.
 */
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconArrowDown : ComponentBase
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
            // The class order is always b-icon, variant, size, then Class, and unset values leave
            // empty slots between the spaces.
            __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
            __builder.AddAttribute(2, "viewBox", "0 0 48 48");
            __builder.AddMarkupContent(3, "<title>Arrow Down Icon</title>\r\n  ");
            // The shaft runs down x=24 from y=2 to y=45, and the chevron 10,31 to 24,45 to 38,31
            // puts its tip on the end of the shaft.
            __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><line fill=\"none\" stroke-linecap=\"butt\" x1=\"24\" x2=\"24\" y1=\"2\" y2=\"45\"></line>\r\n    <polyline fill=\"none\" points=\"10,31 24,45 38,31 \"></polyline></g>");
            __builder.CloseElement();
        }
    }
}
