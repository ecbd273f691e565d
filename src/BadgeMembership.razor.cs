/*
 * Turns a membership level string into a styled span badge, or renders nothing. OnInitialized
 * lowercases Level and maps each accepted alias to a badge CSS class and a display label, which it
 * stores in two private fields. BuildRenderTree only reads those fields and emits the span when a
 * label was found.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components;

public class BadgeMembership : ComponentBase
{
    /// <summary>
    /// Holds the CSS class chosen in OnInitialized; it stays at this default only when no alias
    /// matches, and in that case nothing is rendered.
    /// </summary>
    private string BadgeClass = "b-badge-secondary";
    private string FormattedLevel = "";

    [Parameter] public string Class { get; set; }
    [Parameter] public string Level { get; set; } = "";

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // An empty label means the level was unrecognised, so the component renders no element at
        // all.
        if (!string.IsNullOrEmpty(FormattedLevel))
        {
            builder.OpenElement(0, "span");
            builder.AddAttribute(1, "class", "b-badge " + BadgeClass + " " + Class);
            builder.AddContent(2, FormattedLevel);
            builder.CloseElement();
        }
    }

    /// <summary>
    /// The mapping runs only once per instance, so a Level changed later by the parent does not
    /// update the badge.
    /// </summary>
    protected override void OnInitialized()
    {
        // Lowercasing makes matching case-insensitive: "Team Leader" becomes "team leader" and
        // selects the Leadership badge.
        switch (Level.ToLower())
        {
            case "one2one":
            case "one2one coaching":
                BadgeClass = "b-badge-one2one";
                FormattedLevel = "One2One";
                break;
            case "group":
            case "group coaching":
                BadgeClass = "b-badge-group";
                FormattedLevel = "Group";
                break;
            case "pro":
            case "referral maker pro":
            case "rmpro":
                BadgeClass = "b-badge-pro";
                FormattedLevel = "PRO";
                break;
            case "crm":
            case "rmcrm":
                BadgeClass = "b-badge-crm";
                FormattedLevel = "CRM";
                break;
            case "leadership":
            case "team":
            case "team coaching":
            case "team leader":
            case "leadership coaching":
                BadgeClass = "b-badge-leadership";
                FormattedLevel = "Leadership";
                break;

            // Any unlisted value, including the default empty Level, clears the label so no badge
            // appears.
            default:
                FormattedLevel = "";
                break;
        }
    }
}
