/*
 * Wraps arbitrary child content in a div whose class is b-view followed by any extra classes the
 * parent passes.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components
{
    public class View : ComponentBase
    {
        #region Parameters
        [Parameter]
        [EditorRequired]
        public RenderFragment ChildContent { get; set; }

        [Parameter]
        public string Class { get; set; }

        #endregion

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "div");
            // With Class null, this yields "b-view " with a trailing space. EditorRequired on
            // ChildContent only makes tooling warn when the content is omitted.
            __builder.AddAttribute(1, "class", "b-view " + Class);
            __builder.AddContent(2, ChildContent);
            __builder.CloseElement();
        }
    }
}
