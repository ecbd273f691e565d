/*
 * Coordinates a dropdown whose children read its state through a cascading value. Child components
 * register their toggle and content elements through SetRefToggle and SetRefContent. After the
 * first render, the component imports the JavaScript modules and keeps only the dropdown module.
 * ToggleDropdown flips Visible and re-renders, and when opening it asks the module to position the
 * content and handle outside clicks. The module is given a .NET reference through which it can
 * call HideDropdown.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace Jalbetia.UI.Components;

public class Dropdown : ComponentBase, IAsyncDisposable
{
    [Parameter] public RenderFragment ChildContent { get; set; }
    [Parameter] public string Class { get; set; }
    [Parameter] public string Placement { get; set; } = "bottom";
    [Parameter] public bool AutoClose { get; set; } = true;

    [Inject] private IJSRuntime JS { get; set; }

    private IJSObjectReference DropdownJS;
    public ElementReference RefToggle { get; set; }
    public ElementReference RefContent { get; set; }
    private DotNetObjectReference<Dropdown> RefDotNet;

    /// <summary>
    /// DropdownContent reads this flag to decide whether to add the is-visible class.
    /// </summary>
    public bool Visible = false;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Cascading the component itself gives every descendant access to Visible, the
        // registration methods and ToggleDropdown.
        builder.OpenComponent<CascadingValue<Dropdown>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(contentBuilder =>
        {
            contentBuilder.AddContent(3, ChildContent);
        }));
        builder.CloseComponent();
    }

    public void SetRefToggle(ElementReference refToggle)
    {
        RefToggle = refToggle;
    }

    public void SetRefContent(ElementReference refContent)
    {
        RefContent = refContent;
    }

    public async Task ToggleDropdown()
    {
        // Until the first render has finished importing the module and creating the .NET
        // reference, toggling does nothing.
        if (DropdownJS != null && RefDotNet != null)
        {
            if (!Visible)
            {
                Visible = true;
                // The re-render is requested before the JavaScript calls, so the content picks up
                // its visible state as the dropdown is positioned.
                StateHasChanged();
                await DropdownJS.InvokeVoidAsync("updateDropdown", RefContent, RefToggle, Placement);
                // AutoClose is passed through to the module together with the .NET reference that
                // it can use to call HideDropdown.
                await DropdownJS.InvokeVoidAsync("handleOutsideClick", RefContent, RefDotNet, AutoClose);
            }
            else
            {
                Visible = false;
                StateHasChanged();
            }
        }
    }

    [JSInvokable] // Used by JS DotNet helper
    public void HideDropdown()
    {
        // This is a no-op before the module has loaded, and it does not check whether the dropdown
        // is already hidden.
        if (DropdownJS != null)
        {
            Visible = false;
            StateHasChanged();
        }
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            // The .NET reference is created only once, on the first render, and is released in
            // Dispose.
            RefDotNet = DotNetObjectReference.Create(this);
            if (JS != null)
            {
                // Floating UI core is imported before the DOM module, and the dropdown module
                // comes last. Only the dropdown module's reference is kept; the others are
                // released at once, and their scripts stay loaded.
                await (await JS.InvokeAsync<IJSObjectReference>("import", Constants.ScriptFloatingUICore)).DisposeAsync();
                await (await JS.InvokeAsync<IJSObjectReference>("import", Constants.ScriptFloatingUIDom)).DisposeAsync();
                DropdownJS = await JS.InvokeAsync<IJSObjectReference>("import", Constants.ScriptDropdown);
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
        // Any exception raised while releasing the module is swallowed, so disposal always
        // completes.
        try
        {
            if (DropdownJS != null)
                await DropdownJS.DisposeAsync();
        }
        catch
        {
        }
    }
}
