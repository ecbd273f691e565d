/*
 * Draws a speech-bubble icon as one svg with the b-icon, Variant, Size and Class classes, a fixed
 * title and a fixed drawing.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components.Icons
{
    public class IconChat : ComponentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "svg");
            builder.AddAttribute(1, "class", $"b-icon {Variant} {Size} {Class}");
            builder.AddAttribute(2, "viewBox", "0 0 48 48");
            builder.AddMarkupContent(3, "<title>Chat Icon</title>\r\n\t");
            // The path is a box from (2,4) to (46,34) with 4-unit rounded corners. Its tail drops
            // from (16,34) to a point at (24,44) and returns to (32,34). Two text lines, 24 and 14
            // units long, sit at y=14 and y=24.
            builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><path d=\"M42,4H6A4,4,0,0,0,2,8V30a4,4,0,0,0,4,4H16l8,10,8-10H42a4,4,0,0,0,4-4V8A4,4,0,0,0,42,4Z\" fill=\"none\"></path>\r\n\t\t<line fill=\"none\" x1=\"12\" x2=\"36\" y1=\"14\" y2=\"14\"></line>\r\n\t\t<line fill=\"none\" x1=\"12\" x2=\"26\" y1=\"24\" y2=\"24\"></line></g>");
            builder.CloseElement();
        }

        [Parameter]
        public Jalbetia.UI.Shared.IconSizes? Size { get; set; }

        [Parameter]
        public Jalbetia.UI.Shared.Variants? Variant { get; set; }

        [Parameter]
        public string Class { get; set; }

    }
}
