/*
 * Renders the element that opens and closes the cascaded Popover, as a div, a span or, for any
 * other As value, a button, and gives the Popover that element's reference after each render. A
 * click first toggles the Popover and then, unless Disabled is true, runs OnClick. Only the button
 * form uses the styling parameters and the disabled attribute; the div and span forms append Class
 * directly after b-dropdown-toggle.
 */
using System.Threading.Tasks;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components
{
    public class PopoverToggle : ComponentBase
    {
        [CascadingParameter] public Popover PopoverContext { get; set; }

        [Parameter] public string As { get; set; } = "button";

        [Parameter] public string Class { get; set; }

        [Parameter, EditorRequired]
        public RenderFragment ChildContent { get; set; }

        [Parameter] public bool Disabled { get; set; } = false;

        [Parameter] public bool? Outlined { get; set; }

        [Parameter] public bool? Round { get; set; } = true;

        [Parameter] public Sizes? Size { get; set; }

        [Parameter] public Variants? Variant { get; set; }

        [Parameter] public EventCallback OnClick { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The three branches use separate sequence numbers so the renderer can tell the
            // element kinds apart when As changes.
            if (As == "div")
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandlePopoverToggleClick));
                builder.AddAttribute(2, "class", "b-dropdown-toggle " + Class);
                builder.AddAttribute(3, "role", "button");
                builder.AddElementReferenceCapture(4, value => RefToggle = value);
                builder.AddContent(5, ChildContent);
                builder.CloseElement();
            }
            else if (As == "span")
            {
                builder.OpenElement(6, "span");
                builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandlePopoverToggleClick));
                builder.AddAttribute(8, "class", "b-dropdown-toggle " + Class);
                builder.AddAttribute(9, "role", "button");
                builder.AddElementReferenceCapture(10, value => RefToggle = value);
                builder.AddContent(11, ChildContent);
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(12, "button");
                builder.AddAttribute(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandlePopoverToggleClick));
                // ButtonClassNames already appends Class, so it is not added again here.
                builder.AddAttribute(14, "class", "b-dropdown-toggle " + ButtonClassNames());
                builder.AddAttribute(15, "role", "button");
                builder.AddAttribute(16, "type", "button");
                builder.AddAttribute(17, "disabled", Disabled);
                builder.AddElementReferenceCapture(18, value => RefToggle = value);
                builder.AddContent(19, ChildContent);
                builder.CloseElement();
            }
        }

        /// <summary>
        /// Variant defaults to primary. Only Outlined true selects the "outline-" form. Empty
        /// parts leave extra spaces; for example, with defaults and Class "x" the result is
        /// "b-button primary round  x".
        /// </summary>
        private string ButtonClassNames()
        {
            Variants? variant = Variants.primary;

            if (Variant.HasValue) variant = Variant;

            // variant always holds a value at this point, so Outlined true with no Variant gives
            // "outline-primary".
            string variants = Outlined == true ? $"outline-{variant}" : variant.ToString();

            return
                $"b-button {variants} {(Round == true ? "round" : "")} {Size} {Class}";
        }

        private async Task HandlePopoverToggleClick()
        {

            if (PopoverContext != null)
            {
                // Toggling happens before the Disabled check, so Disabled only stops OnClick here;
                // on the button form the disabled attribute keeps the browser from firing the
                // click at all.
                await PopoverContext.TogglePopover();
            }

            if (Disabled == true) return;

            await OnClick.InvokeAsync();
        }

        private ElementReference RefToggle;

        /// <summary>
        /// Runs after every render so the Popover's toggle reference follows the current element,
        /// including after As switches to another element kind.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            if (PopoverContext != null)
            {
                PopoverContext.SetRefToggle(RefToggle);
            }
        }
    }

}
