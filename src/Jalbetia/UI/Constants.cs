namespace Jalbetia.UI;

/// <summary>
/// The script paths are fixed static asset paths under _content/Jalbetia.UI. The three URLs are
/// settable statics, so an assignment changes them for every caller in the process.
/// </summary>
public static class Constants
{
    /// <summary>
    /// @floating-ui/core
    /// </summary>
    public static string ScriptFloatingUICore => "./_content/Jalbetia.UI/scripts/vendor/floating-ui.core.js";
    /// <summary>
    /// @floating-ui/dom
    /// </summary>

    public static string ScriptFloatingUIDom => "./_content/Jalbetia.UI/scripts/vendor/floating-ui.dom.js";
    public static string ScriptDropdown => "./_content/Jalbetia.UI/scripts/Dropdown.js";
    public static string ScriptPopover => "./_content/Jalbetia.UI/scripts/Popover.js";
    public static string ScriptTooltip => "./_content/Jalbetia.UI/scripts/Tooltip.js";
    public static string ProfileUrl { get; set; } = "https://account.company.example";
    public static string LogoutUrl { get; set; } = "https://auth.company.example/logout";
    public static string ApiBaseUrl { get; set; } = "https://api.company.example";

}
