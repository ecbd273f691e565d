/*
 * Renders one accordion section whose header button toggles it against the cascaded Accordion's
 * ActiveKey. Clicking passes a key to the Accordion, then raises its OnSelect with this panel's
 * EventKey.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Jalbetia.UI.Components.Icons;

namespace Jalbetia.UI.Components;

public class AccordionPanel : ComponentBase
{
	[CascadingParameter]
	public Accordion? AccordionContext { get; set; }
	[Parameter, EditorRequired]
	public RenderFragment ChildContent { get; set; } = null!;
	[Parameter, EditorRequired]
	public string Label { get; set; } = null!;
	[Parameter, EditorRequired]
	public string EventKey { get; set; } = null!;
	/// <summary>
	/// Yields "active" only when the cascaded key equals EventKey. With no Accordion, null is
	/// compared against EventKey, so the class is normally absent.
	/// </summary>
	private string? ActiveClass => AccordionContext?.ActiveKey == EventKey ? "active" : null;

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		// Sequence numbers are fixed literals so Blazor's diff can match frames across renders.
		// Any renumbering must keep them unique and increasing.
		builder.OpenElement(0, "section");
		builder.AddAttribute(1, "class", "b-accordion-item " + ActiveClass);

		builder.OpenElement(2, "button");
		builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ActivatePanel));
		builder.AddAttribute(4, "class", "b-accordion-header");
		builder.AddAttribute(5, "role", "button");
		builder.AddAttribute(6, "type", "button");
		builder.AddAttribute(7, "aria-selected", EventKey == AccordionContext?.ActiveKey);

		builder.OpenElement(8, "strong");
		builder.AddContent(9, Label);
		builder.CloseElement();

		builder.AddMarkupContent(10, "\r\n\t\t\t");

		builder.OpenElement(11, "span");
		builder.AddAttribute(12, "class", "b-accordion-indicator");
		builder.OpenComponent<IconChevronDown>(13);
		builder.CloseComponent();
		builder.CloseElement();

		builder.CloseElement();

		builder.AddMarkupContent(14, "\r\n\t");

		builder.OpenElement(15, "div");
		builder.AddAttribute(16, "class", "b-accordion-body");
		builder.AddContent(17, ChildContent);
		builder.CloseElement();

		builder.CloseElement();
	}

	private async Task ActivatePanel()
	{
		// A click on the already-active panel sends an empty key instead of its own, rather than
		// resending the same key.
		if (AccordionContext?.ActiveKey == EventKey)
			AccordionContext?.SetActivePanel(string.Empty);
		else
			AccordionContext?.SetActivePanel(EventKey);

		// OnSelect still receives this EventKey even when the click sent an empty key.
		if (AccordionContext?.OnSelect is not null)
			await AccordionContext.OnSelect.InvokeAsync(EventKey);
	}
}
