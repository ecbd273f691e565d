/*
 * Renders one tab button that reads the active key from the cascaded Tabs and marks itself active
 * when the keys match. On click it makes its EventKey active and reports it through OnSelect.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components
{
    public class Tab : ComponentBase
    {

        [CascadingParameter] public Tabs TabContext { get; set; }

        [Parameter, EditorRequired]
        public RenderFragment ChildContent { get; set; }

        [Parameter, EditorRequired] public string EventKey { get; set; }

        private string ActiveClass => TabContext?.ActiveKey == EventKey ? "active" : null;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ActivateTab));
            builder.AddAttribute(2, "class", "b-tab " + ActiveClass);
            builder.AddAttribute(3, "role", "button");
            builder.AddAttribute(4, "type", "button");
            builder.AddAttribute(5, "aria-selected", EventKey == TabContext?.ActiveKey);
            builder.AddContent(6, ChildContent);
            builder.CloseElement();
        }

        private async Task ActivateTab()
        {
            // Tabs rerenders only if the key actually changes.
            TabContext?.SetActiveTab(EventKey);
            // OnSelect is a struct, so this only checks that a Tabs is present; invoking an
            // unassigned callback does nothing.
            if (TabContext?.OnSelect is not null)
            {
                await TabContext.OnSelect.InvokeAsync(EventKey);
            }
        }
    }
}
