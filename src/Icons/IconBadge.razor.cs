/*
 * Draws a badge or ID card as an inline SVG. The class list comes from the optional Variant, Size
 * and Class values, and the drawing is fixed markup on a 48 by 48 grid.
 */
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconBadge : ComponentBase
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
            // Class is appended without a null check, and a null value concatenates as empty text.
            __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
            __builder.AddAttribute(2, "viewBox", "0 0 48 48");
            __builder.AddMarkupContent(3, "<title>Badge Icon</title>\r\n  ");
            // The card outline breaks at y=12 between x=20 and x=28, where the clip path occupying
            // x=20 to x=28 and y=2 to y=16 sits. Two text lines at y=27 and y=35 are on the right,
            // and a portrait (circle at 17,26 over shoulders at y=39) is on the left.
            __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><polyline fill=\"none\" points=\"28,12 46,12 46,46 2,46 2,12 20,12 \"></polyline>\r\n    <path d=\"M28,16h-8V6 c0-2.209,1.791-4,4-4h0c2.209,0,4,1.791,4,4V16z\" fill=\"none\"></path>\r\n    <line fill=\"none\" x1=\"30\" x2=\"39\" y1=\"27\" y2=\"27\"></line>\r\n    <line fill=\"none\" x1=\"30\" x2=\"39\" y1=\"35\" y2=\"35\"></line>\r\n    <path d=\"M24,39H10 l0,0c0-3.314,2.686-6,6-6h2C21.314,33,24,35.686,24,39L24,39z\" fill=\"none\"></path>\r\n    <circle cx=\"17\" cy=\"26\" fill=\"none\" r=\"4\"></circle></g>");
            __builder.CloseElement();
        }
    }
}
