/*
 * Renders a header element holding an h1 title, followed by the child content unless Loading is
 * set. The Sticky flag adds an is-sticky class, and Class is appended after it.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components
{
    public class ViewHeader : ComponentBase
    {
        #region Parameters
        [Parameter]
        public RenderFragment ChildContent { get; set; }

        [Parameter]
        public string Class { get; set; }

        [Parameter]
        public string Title { get; set; }

        [Parameter]
        public bool Sticky { get; set; } = false;

        [Parameter]
        public bool Loading { get; set; } = false;
        #endregion

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenElement(0, "header");
            // When Sticky is false, the empty middle part leaves two spaces, giving "b-view-header
            // x" for Class "x".
            __builder.AddAttribute(1, "class", "b-view-header " + (Sticky ? "is-sticky" : "") + " " + Class);
            __builder.OpenElement(2, "h1");
            __builder.AddAttribute(3, "class", "b-view-header-title");
            // A null Title still renders a span holding a non-breaking space, so the heading is
            // never empty. An empty string is not null and renders as empty text.
            if (Title == null)
            {
                __builder.AddMarkupContent(4, "<span>&nbsp;</span>");
            }
            else
            {
                __builder.AddContent(5, Title);
            }
            __builder.CloseElement();
            // Loading hides only the child content; the title and header element render in both
            // states.
            if (!Loading)
            {
                __builder.AddContent(6, ChildContent);
            }
            __builder.CloseElement();
        }
    }
}
