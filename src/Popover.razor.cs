/*
 * Groups a toggle and a floating content panel: it renders no markup of its own and cascades
 * itself to its children, which hand it their element references after each of their renders. On
 * first render it creates a .NET reference to itself and imports the core, dom and popover
 * scripts. TogglePopover flips Visible, and on opening passes the content, toggle and arrow
 * elements with Placement to the popover module, then registers the content element with
 * handleOutsideClick so that script can later call HidePopover. Disposal releases both the .NET
 * reference and the module.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Jalbetia.UI.Components
{
    public class Popover : ComponentBase, IAsyncDisposable
    {
        [Inject]
        IJSRuntime JS { get; set; }

        [Parameter]
        public string Placement { get; set; } = "top";

        [Parameter, EditorRequired]
        public RenderFragment ChildContent { get; set; }

        /// <summary>
        /// Read by PopoverContent to add the is-visible class; every change here is followed by
        /// StateHasChanged so the new value reaches the rendered markup.
        /// </summary>
        public bool Visible = false;
        /// <summary>
        /// Created once on first render and handed to handleOutsideClick, which lets script code
        /// call HidePopover on this instance.
        /// </summary>
        private DotNetObjectReference<Popover> RefDotNet;
        private ElementReference RefToggle;
        private ElementReference RefContent;
        private ElementReference RefArrow;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<Popover>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(childBuilder =>
            {
                childBuilder.AddContent(3, ChildContent);
            }));
            builder.CloseComponent();
        }

        public void SetRefArrow(ElementReference refArrow)
        {
            RefArrow = refArrow;
        }
        public void SetRefToggle(ElementReference refToggle)
        {
            RefToggle = refToggle;
        }
        public void SetRefContent(ElementReference refContent)
        {
            RefContent = refContent;
        }

        public async Task TogglePopover()
        {
            // Both references are set only after the first render's imports finish, so clicks
            // before then do nothing.
            if (PopoverJs != null && RefDotNet != null)
            {
                if (Visible == false)
                {
                    Visible = true;
                    StateHasChanged();
                    await PopoverJs.InvokeVoidAsync("updatePopover", RefContent, RefToggle, RefArrow, Placement);
                    await PopoverJs.InvokeVoidAsync("handleOutsideClick", RefContent, RefDotNet);
                }
                else
                {
                    Visible = false;
                    StateHasChanged();
                }
            }

        }

        [JSInvokable]
        public void HidePopover()
        {
            if (PopoverJs != null)
            {
                Visible = false;
                StateHasChanged();
            }
        }

        /// <summary>
        /// Null until the popover module import completes; TogglePopover and HidePopover check it
        /// before acting.
        /// </summary>
        private IJSObjectReference PopoverJs;
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                RefDotNet = DotNetObjectReference.Create(this);

                if (JS is not null)
                {
                    // Imported in this order, core then dom, before the popover module. Their
                    // returned references are released at once; the scripts stay loaded.
                    await (await JS.InvokeAsync<IJSObjectReference>("import", Constants.ScriptFloatingUICore)).DisposeAsync();
                    await (await JS.InvokeAsync<IJSObjectReference>("import", Constants.ScriptFloatingUIDom)).DisposeAsync();
                    PopoverJs = await JS.InvokeAsync<IJSObjectReference>("import", Constants.ScriptPopover);
                }
            }
        }

        public void Dispose()
        {
            RefDotNet?.Dispose();
        }

        async ValueTask IAsyncDisposable.DisposeAsync()
        {
            // The framework calls only this disposal, so it releases the .NET reference too.
            Dispose();
            try
            {
                if (PopoverJs is not null)
                {
                    await PopoverJs.DisposeAsync();
                }
            }
            catch
            {
            }
        }


    }
}
