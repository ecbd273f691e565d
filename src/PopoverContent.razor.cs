/*
 * Renders the popover's panel and its arrow, adding is-visible while the cascaded Popover is
 * visible. After each render it gives that Popover the captured panel and arrow elements, so the
 * Popover can pass them to its scripts.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components
{
    public class PopoverContent : ComponentBase
    {

        [CascadingParameter] public Popover PopoverContext { get; set; }

        [Parameter] public string Class { get; set; }

        [Parameter, EditorRequired]
        public RenderFragment ChildContent { get; set; }

        private ElementReference RefArrow;
        private ElementReference RefContent;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", GetClassNames(PopoverContext?.Visible, Class));
            // Stops clicks inside the panel from bubbling up to handlers on outer elements.
            builder.AddEventStopPropagationAttribute(2, "onclick", true);
            builder.AddElementReferenceCapture(3, value => RefContent = value);
            builder.AddContent(4, ChildContent);
            builder.AddMarkupContent(5, "\r\n  ");
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "b-popover-arrow");
            builder.AddElementReferenceCapture(8, value => RefArrow = value);
            builder.CloseElement();
            builder.CloseElement();
        }

        /// <summary>
        /// With visible true and className "wide" this gives "b-popover-content is-visible wide"; a
        /// null visible, as when there is no cascaded Popover, adds nothing.
        /// </summary>
        public string GetClassNames(bool? visible, string className)
        {
            string contentClassNames = "b-popover-content";
            if (visible == true) contentClassNames += " is-visible";
            if (className != null) contentClassNames += $" {className}";
            return contentClassNames;
        }

        /// <summary>
        /// Runs after every render, not just the first, so the Popover always holds the current
        /// references.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            if (PopoverContext != null)
            {
                PopoverContext.SetRefArrow(RefArrow);
                PopoverContext.SetRefContent(RefContent);
            }
        }

    }
}
