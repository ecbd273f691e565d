using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components
{
    public class TabPanel : ComponentBase
    {

        [CascadingParameter] public Tabs TabContext { get; set; }

        [Parameter, EditorRequired] public string EventKey { get; set; }

        [Parameter, EditorRequired] public RenderFragment ChildContent { get; set; }

        private ElementReference RefTabPanel;

        private string ActiveClass => TabContext?.ActiveKey == EventKey ? "active" : null;

        /// <summary>
        /// This is the string "true" for the panels that do not match and null for the matching one,
        /// and a null value removes aria-hidden entirely.
        /// </summary>
        private string AriaHidden => TabContext?.ActiveKey != EventKey ? "true" : null;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "b-tab-panel " + ActiveClass);
            builder.AddAttribute(2, "role", "tabpanel");
            builder.AddAttribute(3, "aria-hidden", AriaHidden);
            builder.AddElementReferenceCapture(4, value => RefTabPanel = value);
            builder.AddContent(5, ChildContent);
            builder.CloseElement();
        }
    }
}
