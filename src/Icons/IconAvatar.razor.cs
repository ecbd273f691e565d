/*
 * Draws a single-person avatar as an inline SVG, with classes taken from the Variant, Size and
 * Class parameters. Only that class string varies between renders.
 */
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconAvatar : ComponentBase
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
            // When Class is null, the string still ends with a space after the size value.
            __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
            __builder.AddAttribute(2, "viewBox", "0 0 48 48");
            __builder.AddMarkupContent(3, "<title>Avatar Icon</title>\r\n\t");
            // The first path is the body outline from y=30 down to the bottom edge. The second is
            // a head shape about 10 units wide on each side of x=24 and spans y=2 to y=24.
            __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><path d=\"M30,30H18 c-6.627,0-12,5.373-12,12v2c0,0,6.25,2,18,2s18-2,18-2v-2C42,35.373,36.627,30,30,30z\" fill=\"none\"></path>\r\n\t\t<path d=\"M14,12 c0-5.523,4.477-10,10-10s10,4.477,10,10s-4.477,12-10,12S14,17.523,14,12z\" fill=\"none\"></path></g>");
            __builder.CloseElement();
        }
    }
}
