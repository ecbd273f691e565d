/*
 * Draws a briefcase as an inline SVG, taking its classes from the Variant, Size and Class
 * parameters. The shape markup is constant, with square line caps and miter joins set on the
 * group.
 */
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconBriefcase : ComponentBase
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
            // Variant comes before Size in the class list, and both are empty when null.
            __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
            __builder.AddAttribute(2, "viewBox", "0 0 48 48");
            __builder.AddMarkupContent(3, "<title>Briefcase Icon</title>\r\n  ");
            // The upper body path breaks at y=31 between x=19 and x=29 to make room for the 10 by
            // 8 clasp rectangle at 19,27. The handle spans x=17 to x=31 above it, and the lower
            // path closes the case from y=36 to y=45.
            __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\" stroke-linejoin=\"miter\"><polyline fill=\"none\" stroke-miterlimit=\"10\" points=\" 17,9 17,3 31,3 31,9 \"></polyline>\r\n    <path fill=\"none\" stroke-miterlimit=\"10\" d=\"M19,31H2V11 c0-1.105,0.895-2,2-2h40c1.105,0,2,0.895,2,2v20H29\"></path>\r\n    <path fill=\"none\" stroke-miterlimit=\"10\" d=\"M44,36v7 c0,1.105-0.895,2-2,2H6c-1.105,0-2-0.895-2-2v-7\"></path>\r\n    <rect x=\"19\" y=\"27\" fill=\"none\" stroke-miterlimit=\"10\" width=\"10\" height=\"8\"></rect></g>");
            __builder.CloseElement();
        }
    }
}
