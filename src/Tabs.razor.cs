/*
 * Holds the active tab key and cascades itself so Tab and TabPanel children can read ActiveKey and
 * change it through SetActiveTab.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components
{
    public class Tabs : ComponentBase
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public string DefaultActiveKey { get; set; }
        [Parameter] public EventCallback<string> OnSelect { get; set; }

        public string ActiveKey { get; private set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<Tabs>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(childBuilder =>
            {
                childBuilder.AddContent(3, ChildContent);
            }));
            builder.CloseComponent();
        }

        public void SetActiveTab(string eventKey)
        {
            // Setting the current key again skips the rerender; a change rerenders Tabs, whose
            // cascaded value carries the new key to its children.
            if (ActiveKey != eventKey)
            {
                ActiveKey = eventKey;
                StateHasChanged();
            }
        }

        protected override void OnInitialized()
        {
            // OnInitialized runs once, so later changes to DefaultActiveKey do not move the active
            // tab; with none given, no tab starts active.
            if (DefaultActiveKey is not null)
            {
                ActiveKey = DefaultActiveKey;
            }
        }
    }
}
