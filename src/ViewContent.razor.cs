/*
 * Renders a main element that shows either a centred Loading component or the supplied child
 * content, depending on the Loading flag. ClassNames builds the element's class list so the same
 * flag also adds an is-loading class.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components
{
    public class ViewContent : ComponentBase
    {
        #region Parameters
        [Parameter]
        [EditorRequired]
        public RenderFragment ChildContent { get; set; }

        [Parameter]
        public string Class { get; set; }

        [Parameter]
        public bool Loading { get; set; } = false;
        #endregion

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "main");
            // ClassNames is called on every render, so toggling Loading updates both the content
            // and the class together.
            __builder.AddAttribute(1, "class", ClassNames());
            // The two branches use distinct sequence numbers (2 and 3 versus 4), so the renderer
            // can tell the spinner and the child content apart when Loading flips.
            if (Loading)
            {
                __builder.OpenComponent<Loading>(2);
                __builder.AddAttribute(3, "Center", true);
                __builder.CloseComponent();
            }
            else
            {
                __builder.AddContent(4, ChildContent);
            }
            __builder.CloseElement();
        }

        /// <summary>
        /// Returns "b-view-content", plus Class if it is non-null, plus " is-loading" if Loading is
        /// set. For example, Class "wide" with Loading true gives "b-view-content wide is-loading".
        /// Unlike View and ViewHeader, a null Class adds no trailing space here.
        /// </summary>
        string ClassNames()
        {
            string classNames = "b-view-content";

            if (Class != null)
                classNames += $" {Class}";

            if (Loading)
                classNames += $" is-loading";

            return classNames;
        }
    }
}
