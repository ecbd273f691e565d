/*
 * Draws an attachment glyph as an inline SVG with one open outline path. The CSS classes come from
 * the Variant, Size and Class parameters, and the geometry is fixed.
 */
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconAttachment : ComponentBase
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
            // A null Size or Variant adds no class name, only a blank between the surrounding
            // spaces.
            __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
            __builder.AddAttribute(2, "viewBox", "0 0 48 48");
            __builder.AddMarkupContent(3, "<title>Attachment Icon</title>\r\n  ");
            // The path has fill none and no stroke attribute of its own, so it is visible only
            // when styling supplies a stroke.
            __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><path d=\"M36,8v25 c0,7.2-5.8,13-13,13h0c-7.2,0-13-5.8-13-13V11c0-5,4-9,9-9h0c5,0,9,4,9,9v20c0,2.8-2.2,5-5,5h0c-2.8,0-5-2.2-5-5V14\" fill=\"none\"></path></g>");
            __builder.CloseElement();
        }
    }
}
