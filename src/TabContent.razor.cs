/*
 * Wraps its content in a section with the fixed b-tab-content class; it takes no other parameters
 * and holds no state.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components
{
    public class TabContent : ComponentBase
    {
        [Parameter]
        public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "section");
            builder.AddAttribute(1, "class", "b-tab-content");
            builder.AddContent(2, ChildContent);
            builder.CloseElement();
        }
    }
}
