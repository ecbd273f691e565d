/*
 * Draws a speaker with two sound waves as an inline SVG. The class attribute combines b-icon with
 * the optional Variant, Size and Class values, and the shapes are constant markup.
 */
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconAudio : ComponentBase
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
            // Each render rebuilds this string from the current parameter values, so a changed
            // Size or Variant takes effect on the next render.
            __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
            __builder.AddAttribute(2, "viewBox", "0 0 48 48");
            __builder.AddMarkupContent(3, "<title>Audio Icon</title>\r\n  ");
            // The two arcs have radii of about 10 and 18 and sit to the right of the speaker body,
            // which is the closed path spanning x=2 to x=30.
            __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\" stroke-linejoin=\"miter\" stroke-miterlimit=\"10\"><path d=\"M35.1,31.1a9.959,9.959,0,0,0,0-14.1\" fill=\"none\"></path>\r\n    <path d=\"M40.7,36.7a18.107,18.107,0,0,0,0-25.5\" fill=\"none\"></path>\r\n    <path d=\"M30,44,15,33H6a4,4,0,0,1-4-4V19a4,4,0,0,1,4-4h9L30,4Z\" fill=\"none\"></path></g>");
            __builder.CloseElement();
        }
    }
}
