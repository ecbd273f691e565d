/*
 * Binds a field to a set of descendant FormRadio inputs by cascading one FormRadioContext that
 * carries the group's HTML name, current value, field CSS class and a change callback. The radios
 * render from that context. A change assigns CurrentValueAsString here, and
 * TryParseValueFromString parses it.
 */
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components;
public class FormRadioGroup<[DynamicallyAccessedMembers(DynamicallyAccessedMemberTypes.All)] TValue> : InputBase<TValue>
{
    /// <summary>
    /// A random 32-hex-digit name keeps unnamed groups from sharing one radio name.
    /// </summary>
    private readonly string _defaultGroupName = Guid.NewGuid().ToString("N");
    private FormRadioContext _context = default!;
    [Parameter] public RenderFragment? ChildContent { get; set; }
    [Parameter] public string Name { get; set; } = default!;

    [CascadingParameter] private FormRadioContext CascadedContext { get; set; } = default!;
    /// <inheritdoc />
    protected override void OnParametersSet()
    {
        // The context is built once so its callback and parent link persist; a different enclosing
        // context on a later parameter set throws.
        if (_context is null)
        {
            var changeEventCallback = EventCallback.Factory.CreateBinder<string>(this, __value => CurrentValueAsString = __value, CurrentValueAsString);
            _context = new FormRadioContext(CascadedContext, changeEventCallback);
        }
        else if (_context.ParentContext != CascadedContext)
        {
            throw new InvalidOperationException($"An {nameof(FormRadioGroup<TValue>)} cannot change context after creation");
        }

        _context.GroupName = !string.IsNullOrEmpty(Name) ? Name : _defaultGroupName;
        // These refresh on every parameter set, so radios see the latest value and validation
        // classes.
        _context.CurrentValue = CurrentValue;
        _context.FieldClass = EditContext?.FieldCssClass(FieldIdentifier)!;
    }
    /// <inheritdoc />
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        Debug.Assert(_context is not null);

        builder.OpenComponent<CascadingValue<FormRadioContext>>(0);
        builder.AddAttribute(2, "Value", _context);
        builder.AddAttribute(3, "ChildContent", ChildContent);
        builder.CloseComponent();
    }
    /// <inheritdoc />
    protected override bool TryParseValueFromString(string? value, [MaybeNullWhen(false)] out TValue result, [NotNullWhen(false)] out string? validationErrorMessage)
        => this.TryParseSelectableValueFromString(value, out result, out validationErrorMessage);
}
