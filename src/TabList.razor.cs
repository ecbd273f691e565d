/*
 * Wraps the tab buttons in a nav with the tablist role, appending Class after b-tab-list; a null
 * Class leaves only a trailing space.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components
{
    public class TabList : ComponentBase
    {
        [Parameter, EditorRequired]
        public RenderFragment ChildContent { get; set; }
        [Parameter]
        public string Class { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "nav");
            builder.AddAttribute(1, "class", "b-tab-list " + Class);
            builder.AddAttribute(2, "role", "tablist");
            builder.AddContent(3, ChildContent);
            builder.CloseElement();
        }
    }
}
