using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components;
/// <summary>
/// A radio must sit inside a FormRadioGroup. It takes the group name, current value, validation
/// class and change callback from the cascaded context.
/// </summary>
public class FormRadio<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.All)] TValue> : ComponentBase
{
    internal FormRadioContext Context { get; private set; } = default!;
    [Parameter(CaptureUnmatchedValues = true)] public IReadOnlyDictionary<string, object>? AdditionalAttributes { get; set; }
    [Parameter] public TValue? Value { get; set; }
    [Parameter, EditorRequired] public string Label { get; set; } = default!;
    [Parameter] public string Name { get; set; } = default!;
    public ElementReference? Element { get; protected set; }

    [CascadingParameter] private FormRadioContext CascadedContext { get; set; } = default!;

    /// <inheritdoc />
    protected override void OnParametersSet()
    {
        // Without a Name, the radio uses the nearest group. With a Name, it walks up the chain for
        // a group whose GroupName matches. No group, or no match, ends in the exception below.
        Context = string.IsNullOrEmpty(Name)
            ? CascadedContext
            : CascadedContext?.FindContextInAncestors(Name)!;

        if (Context is null)
        {
            throw new InvalidOperationException($"{GetType()} must have an ancestor {typeof(FormRadioGroup<TValue>)} " +
                $"with a matching 'Name' property, if specified.");
        }
    }
    /// <inheritdoc />
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        Debug.Assert(Context is not null);

        builder.OpenElement(0, "label");
        builder.AddAttribute(1, "class", "b-form-check b-form-radio");
        builder.OpenElement(2, "input");
        builder.AddMultipleAttributes(3, AdditionalAttributes);
        // This is added after the caller's attributes, so it replaces the caller's class but keeps
        // its value at the front, followed by the group's validation class.
        builder.AddAttribute(4, "class", FormAttributeUtilities.CombineClassNames(AdditionalAttributes, $"b-form-check-input {Context.FieldClass}")!);
        builder.AddAttribute(5, "type", "radio");
        builder.AddAttribute(6, "name", Context.GroupName);
        // The value is written with ToString. The group parses that string back into TValue when
        // the selection changes.
        builder.AddAttribute(7, "value", BindConverter.FormatValue(Value?.ToString()));
        // Checked only when the group's current value equals this Value. A null current value
        // leaves every radio unchecked.
        builder.AddAttribute(8, "checked", Context.CurrentValue?.Equals(Value));
        // All radios share the group's single callback, which sets the group's
        // CurrentValueAsString.
        builder.AddAttribute<ChangeEventArgs>(9, "onchange", Context.ChangeEventCallback);
        builder.AddElementReferenceCapture(10, __inputReference => Element = __inputReference);
        builder.CloseElement();
        builder.OpenElement(11, "span");
        builder.AddAttribute(12, "class", "b-form-check-label");
        builder.AddContent(13, Label);
        builder.CloseElement();

        builder.CloseElement();
    }
}

internal sealed class FormRadioContext
{
    /// <summary>
    /// Gets a reference to the radio context higher up the component tree, if any.
    /// </summary>
    /// <remarks>
    /// Ancestors are shared amongst generic instances of <see cref="FormRadio{TValue}"/> and <see cref="FormRadioGroup{TValue}"/>
    /// </remarks>
    public FormRadioContext ParentContext { get; }

    /// <summary>
    /// Gets the change event callback that should be referenced in generated HTML markup.
    /// </summary>
    public EventCallback<ChangeEventArgs> ChangeEventCallback { get; }

    /// <summary>
    /// Gets or sets the HTML name for the group, which is shared with other radio inputs in the same group.
    /// </summary>
    public string GroupName { get; set; } = default!;

    /// <summary>
    /// Gets or sets the current value for this radio group.
    /// </summary>
    public object? CurrentValue { get; set; }

    /// <summary>
    /// Gets or sets the CSS class to use in generated HTML markup for input elements in this group.
    /// </summary>
    public string FieldClass { get; set; } = default!;

    /// <summary>
    /// Constructs an instance of <see cref="FormRadioContext"/>.
    /// </summary>
    /// <param name="parentContext">The <see cref="ParentContext"/>.</param>
    /// <param name="changeEventCallback">The <see cref="EventCallback"/>.</param>
    public FormRadioContext(
        FormRadioContext parentContext,
        EventCallback<ChangeEventArgs> changeEventCallback)
    {
        // A null parent marks the outermost group and ends the search in FindContextInAncestors.
        ParentContext = parentContext;
        ChangeEventCallback = changeEventCallback;
    }

    /// <summary>
    /// Locates a radio context in the hierarchy whose group name matches the one provided.
    /// </summary>
    /// <param name="groupName">The name of the group to locate.</param>
    /// <returns>The context, if any; otherwise null.</returns>
    public FormRadioContext? FindContextInAncestors(string groupName)
        => string.Equals(GroupName, groupName)
        ? this
        : ParentContext?.FindContextInAncestors(groupName);
}
