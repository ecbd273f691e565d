/*
 * Draws a two-person avatar as an inline SVG whose class attribute is built from the Variant, Size
 * and Class parameters. Its title text is the same as IconAvatar's, so the two icons are
 * distinguished only by their drawing.
 */
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconAvatar2 : ComponentBase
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
            // Unset nullable enums produce empty text here rather than a class name.
            __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
            __builder.AddAttribute(2, "viewBox", "0 0 48 48");
            __builder.AddMarkupContent(3, "<title>Avatar Icon</title>\r\n  ");
            // The paths are, in order: a small head centred near 36,15; its shoulders, left open
            // with a butt cap where they end at x=34; a larger head centred near 15,14; and a
            // closed body spanning x=2 to x=28 down to y=42.
            __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><path d=\"M29,15 c0-3.866,3.134-7,7-7s7,3.134,7,7s-3.134,9-7,9S29,18.866,29,15z\" fill=\"none\"></path>\r\n    <path d=\"M26.416,31.492 c0.358-0.606,0.929-1.078,1.63-1.305C29.757,29.633,32.483,29,36,29s6.243,0.633,7.954,1.187C45.182,30.585,46,31.742,46,33.032V38 H34\" fill=\"none\" stroke-linecap=\"butt\"></path>\r\n    <path d=\"M7,14c0-4.418,3.582-8,8-8 s8,3.582,8,8s-3.582,10-8,10S7,18.418,7,14z\" fill=\"none\"></path>\r\n    <path d=\"M2,34.678 c0-1.701,1.074-3.206,2.677-3.776C7.084,30.046,10.868,29,15,29s7.916,1.046,10.323,1.902C26.926,31.473,28,32.977,28,34.678V42H2 V34.678z\" fill=\"none\"></path></g>");
            __builder.CloseElement();
        }
    }
}
