/*
 * Renders the dropdown's content panel inside a Dropdown, which it receives as a cascading
 * parameter. After each render it hands its element reference to the parent, which positions the
 * panel in JavaScript. The panel's classes follow the parent's Visible flag.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components;

public class DropdownContent : ComponentBase
{
    [CascadingParameter] public Dropdown DropdownContext { get; set; }

    [Parameter] public string Class { get; set; }
    [Parameter, EditorRequired] public RenderFragment ChildContent { get; set; }

    private ElementReference RefContent;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        // Without a parent Dropdown the visible value is null, so is-visible is never added.
        builder.AddAttribute(1, "class", GetClassNames(DropdownContext?.Visible, Class));
        // Adds the data-dropdown-content attribute with no value, which serves as a marker on the
        // element.
        builder.AddAttribute(2, "data-dropdown-content");
        builder.AddElementReferenceCapture(3, value => RefContent = value);
        builder.AddContent(4, ChildContent);
        builder.CloseElement();
    }

    public string GetClassNames(bool? visible, string className)
    {
        var classString = "b-dropdown-content";
        if (visible == true)
            classString += " is-visible";
        if (className != null)
            classString += $" {className}";
        return classString;
    }

    /// <summary>
    /// An element reference is populated only after rendering, so the reference is re-registered
    /// with the parent after every render rather than during BuildRenderTree.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
        if (DropdownContext != null)
        {
            DropdownContext.SetRefContent(RefContent);
        }
    }
}
