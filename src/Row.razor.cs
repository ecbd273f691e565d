/*
 * Wraps its content in a div with the b-row class plus Class, and passes through Id and Style.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components
{
    public class Row : ComponentBase
    {
        [Parameter]
        public RenderFragment ChildContent { get; set; }

        [Parameter]
        public string Id { get; set; }

        [Parameter]
        public string Class { get; set; }

        [Parameter]
        public string Style { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            // A null Id or Style drops that attribute, while a null Class still leaves "b-row "
            // with a trailing space.
            builder.AddAttribute(1, "id", Id);
            builder.AddAttribute(2, "class", "b-row " + Class);
            builder.AddAttribute(3, "style", Style);
            builder.AddContent(4, ChildContent);
            builder.CloseElement();
        }
    }
}
