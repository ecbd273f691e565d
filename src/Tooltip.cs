/*
 * Wraps the child content in a button and renders a sibling div with role "tooltip" that holds
 * Title and an arrow div; the button's aria-describedby points at that div through a per-instance
 * id. After the first render the component imports the JS modules, keeps the tooltip module, and
 * calls updateTooltip with the three captured element references and Placement. Mouse over and out
 * on the button call updateTooltip again and then showTooltip or hideTooltip. Until the import
 * finishes TooltipJs is null, so hovering does nothing. Disposal releases the module reference.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace Jalbetia.UI.Components;

public class Tooltip : ComponentBase, IAsyncDisposable
{
    [Inject]
    private IJSRuntime JS { get; set; }
    /// <summary>
    /// Element references are filled in by the capture calls during rendering and only point at
    /// real DOM nodes after a render, which is why every JS call happens in OnAfterRenderAsync or a
    /// later event handler.
    /// </summary>
    private ElementReference RefTooltip;
    private ElementReference RefContent;
    private ElementReference RefArrow;
    /// <summary>
    /// Stays null until the first-render import completes; ShowTooltip, HideTooltip and
    /// DisposeAsync all check it before use.
    /// </summary>
    private IJSObjectReference? TooltipJs;
    /// <summary>
    /// The "N" format gives 32 hex digits with no hyphens, so the id is "tooltip-" followed by 32
    /// characters, unique per instance and shared by the button's aria-describedby and the div's
    /// id.
    /// </summary>
    private readonly string TooltipId = "tooltip-" + Guid.NewGuid().ToString("N");
    
    [Parameter, EditorRequired]
    public RenderFragment ChildContent { get; set; }

    [Parameter]
    public string? Class { get; set; }
    [Parameter]
    public string? Style{ get; set; }
    [Parameter]
    public string? Title { get; set; }
    /// <summary>
    /// Passed unchanged to every updateTooltip call; changing it only takes effect at the next
    /// hover, since the first-render call does not run again.
    /// </summary>
    [Parameter]
    public string Placement { get; set; } = "top";
    
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "button");
        __builder.AddAttribute(1, "aria-describedby", TooltipId);
        __builder.AddAttribute(2, "onmouseover", EventCallback.Factory.Create<MouseEventArgs>(this, ShowTooltip));
        __builder.AddAttribute(3, "onmouseout", EventCallback.Factory.Create<MouseEventArgs>(this, HideTooltip));
        __builder.AddAttribute(4, "type", "button");
        // The button is captured as RefContent, the element the tooltip is positioned against.
        __builder.AddElementReferenceCapture(5, value => RefContent = value);
        __builder.AddContent(6, ChildContent);
        __builder.CloseElement();
        __builder.AddMarkupContent(7, "\r\n");
        __builder.OpenElement(8, "div");
        __builder.AddAttribute(9, "role", "tooltip");
        __builder.AddAttribute(10, "class", ClassNames());
        __builder.AddAttribute(17, "id", TooltipId);
        __builder.AddAttribute(18, "style", Style);
        __builder.AddElementReferenceCapture(11, value => RefTooltip = value);
        __builder.AddContent(12, Title);
        __builder.AddMarkupContent(13, "\r\n  ");
        __builder.OpenElement(14, "div");
        __builder.AddAttribute(15, "class", "b-tooltip-arrow");
        __builder.AddElementReferenceCapture(16, value => RefArrow = value);
        __builder.CloseElement();
        __builder.CloseElement();
    }

    /// <summary>
    /// Class is appended after the base class: Class "wide" gives "b-tooltip wide", and null leaves
    /// "b-tooltip".
    /// </summary>
    private string ClassNames()
    {
        var classes = "b-tooltip";
        if (Class != null) classes += " " + Class;

        return classes;
    }

    /// <summary>
    /// updateTooltip runs before showTooltip, so the tooltip is placed against the button's layout
    /// at the time of each hover rather than only its position at first render.
    /// </summary>
    private async Task ShowTooltip()
    {
        if (TooltipJs is not null)
        {
            await TooltipJs.InvokeVoidAsync(
                "updateTooltip",
                RefTooltip,
                RefArrow,
                RefContent,
                Placement
            );

            await TooltipJs.InvokeVoidAsync(
                "showTooltip",
                 RefTooltip
            );
        }
    }

    /// <summary>
    /// Hiding also recomputes the position first, with the same arguments as ShowTooltip, before
    /// calling hideTooltip.
    /// </summary>
    private async Task HideTooltip()
    {
        if (TooltipJs is not null)
        {
            await TooltipJs.InvokeVoidAsync(
                "updateTooltip",
                RefTooltip,
                RefArrow,
                RefContent,
                Placement
            );

            await TooltipJs.InvokeVoidAsync(
                "hideTooltip",
                RefTooltip
            );
        }
    }
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Imports and initial positioning happen only once; later renders reuse TooltipJs and do
        // not reposition by themselves.
        if (firstRender)
        {
            if(JS is not null)
            {
                // The two Floating UI modules are imported before the tooltip script and their
                // references are released at once; the scripts stay loaded. The tooltip script is
                // only invoked after both imports have completed.
                await (await JS.InvokeAsync<IJSObjectReference>("import", Constants.ScriptFloatingUICore)).DisposeAsync();
                await (await JS.InvokeAsync<IJSObjectReference>("import", Constants.ScriptFloatingUIDom)).DisposeAsync();
                // This module reference is kept for the mouse handlers and is released in
                // DisposeAsync.
                TooltipJs = await JS.InvokeAsync<IJSObjectReference>("import", Constants.ScriptTooltip);
            
                // Initial positioning, so the tooltip element is placed before the first hover.
                await TooltipJs.InvokeVoidAsync(
                    "updateTooltip",
                    RefTooltip,
                    RefArrow,
                    RefContent,
                    Placement
                );
            }
        }
    }
    
    /// <summary>
    /// Any exception from releasing the module is caught and discarded, so disposing the component
    /// never throws from here.
    /// </summary>
    async ValueTask IAsyncDisposable.DisposeAsync()
    {
        try
        {
            if(TooltipJs is not null)
                await TooltipJs.DisposeAsync();
        }
        catch
        {   
        
        }
    }
}
