/*
 * Renders an applications menu: a toggle button with an apps icon, a dropdown panel holding a
 * nested UserMenu and a fixed list of links, and an overlay div after it. IsVisible is the only
 * state. The button flips it, and a click on the overlay sets it to false. The state is visible in
 * the markup only as the class strings of the dropdown and the overlay ("visible" and
 * "is-visible"), so the actual showing and hiding comes from the stylesheet. The user parameters
 * and Theme are passed straight through to UserMenu.
 */
using Jalbetia.UI.Components.Icons;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.AspNetCore.Components;
using Jalbetia.UI.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Text.Encodings.Web;
using System;

namespace Jalbetia.UI.Components;

public class UniversalMenu : ComponentBase
{
    [Parameter, EditorRequired]
    public string ProfileImage { get; set; }
    
    [Parameter, EditorRequired]
    public string FullName { get; set; }
    
    [Parameter, EditorRequired]
    public string Membership { get; set; }
    
    [Parameter]
    public string ProfileUrl { get; set; } = Constants.ProfileUrl;
    
    [Parameter]
    public string LogoutUrl { get; set; } = Constants.LogoutUrl;

    [Parameter]
    public string? Class { get; set; }

    /// <summary>
    /// Defaults to dark, unlike UserMenu's Theme, which has no default; null leaves out both the
    /// theme class here and the theme class UserMenu adds to its toggle.
    /// </summary>
    [Parameter]
    public Themes? Theme { get; set; } = Themes.dark;
    
    /// <summary>
    /// Shared by the dropdown and the overlay class strings, so both open and close together.
    /// </summary>
    bool IsVisible = false;
    
    /// <summary>
    /// Called from the button, so a second click on the button closes the menu again.
    /// </summary>
    void HandleToggle()
    {
        IsVisible = !IsVisible;
        // Requests a re-render so the dropdown and overlay class strings pick up the new value.
        StateHasChanged();
    }
    
    /// <summary>
    /// Only closes. A click on the overlay while the menu is already closed leaves the state
    /// unchanged.
    /// </summary>
    void HandleOutsideClick()
    {
        IsVisible = false;
        StateHasChanged();
    }

    /// <summary>
    /// Builds the class string in a fixed order. Class "x" with Theme dark gives "b-universal-menu
    /// x b-universal-menu-dark", because the enum is formatted by its member name. With both null
    /// the result is "b-universal-menu".
    /// </summary>
    private string ClassNames()
    {
        var classes = "b-universal-menu";
        
        if(Class is not null)
        {
            classes = $"{classes} {Class}";
        }
        
        if(Theme is not null)
        {
            classes = $"{classes} b-universal-menu-{Theme}";
        }

        return classes;
    }
    
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", ClassNames());
        __builder.OpenElement(2, "button");
        __builder.AddAttribute(3, "type", "button");
        __builder.AddAttribute(4, "class", "b-universal-menu-icon-container");
        // The toggle handler is the only way to open the menu; nothing else sets IsVisible to
        // true.
        __builder.AddAttribute(5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleToggle));
        __builder.AddAttribute(6, "title", "Applications");
        __builder.OpenComponent<IconApps>(7);
        __builder.AddAttribute(8, "Size", IconSizes.xl);
        __builder.AddAttribute(9, "Variant", Variants.light);
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.AddMarkupContent(10, "\r\n\t");
        __builder.OpenElement(11, "div");
        // The hidden form keeps a trailing space, "b-universal-menu-dropdown ", so CSS rules must
        // match on the class token rather than the whole attribute.
        __builder.AddAttribute(12, "class", IsVisible ? "b-universal-menu-dropdown visible" : "b-universal-menu-dropdown ");
        // Stops clicks inside the dropdown from bubbling in the browser to its ancestors, so
        // clicks on links or the nested user menu are not seen by enclosing click handlers.
        __builder.AddEventStopPropagationAttribute(13, "onclick", true);
        __builder.OpenElement(14, "div");
        __builder.AddAttribute(15, "class", "b-universal-menu-nested-user-menu-container");
        __builder.OpenComponent<UserMenu>(16);
        __builder.AddAttribute(17, "ProfileImage", ProfileImage);
        __builder.AddAttribute(18, "FullName", FullName);
        __builder.AddAttribute(19, "Membership", Membership);
        __builder.AddAttribute(20, "ProfileUrl", ProfileUrl);
        __builder.AddAttribute(21, "LogoutUrl", LogoutUrl);
        // UserMenu adds Theme to its toggle's classes as the bare enum name, for example "dark",
        // rather than with the "b-universal-menu-" prefix used here.
        __builder.AddAttribute(22, "Theme", Theme);
        // This becomes the Class of UserMenu's dropdown toggle, placed after its theme class.
        __builder.AddAttribute(23, "Class", "b-universal-menu-nested-user-menu-toggle");
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.AddMarkupContent(24, "\r\n\t\t");
        // The links are static raw markup, emitted as-is and not built element by element, so
        // editing them means editing the HTML literal, keeping quotes escaped and "&" written as
        // "&amp;".
        __builder.AddMarkupContent(25, "<a href=\"https://www.vendor.example\" target=\"_blank\" class=\"b-universal-menu-item\"><img src=\"https://assets.vendor.example/global/images/icon-5c-blue.svg\" width=\"35\">\r\n\t\t\t<span class=\"b-universal-menu-item-title\">Jalbetia &amp; Company</span></a>\r\n\t\t");
        // Only the first two links carry target="_blank". The links after the divider open in the
        // same tab.
        __builder.AddMarkupContent(26, "<a href=\"http://www.podcast.example\" target=\"_blank\" class=\"b-universal-menu-item\"><img src=\"https://assets.vendor.example/global/images/icon-podcast.svg\" width=\"35\">\r\n\t\t\t<span class=\"b-universal-menu-item-title\">It\'s a Good Life</span></a>\r\n\t\t<hr class=\"b-universal-menu-divider\">\r\n\t\t");
        __builder.AddMarkupContent(27, "<a href=\"https://portal.vendor.example\" class=\"b-universal-menu-item\"><img src=\"https://assets.vendor.example/global/images/icon-members-area.svg\" width=\"35\">\r\n\t\t\t<span class=\"b-universal-menu-item-title\">Members Area</span></a>\r\n\t\t");
        __builder.AddMarkupContent(28, "<a href=\"https://app1.vendor.example\" class=\"b-universal-menu-item\"><img src=\"https://assets.vendor.example/global/images/icon-referral-maker.svg\" width=\"30\">\r\n\t\t\t<span class=\"b-universal-menu-item-title\">Referral Maker</span></a>\r\n\t\t");
        __builder.AddMarkupContent(29, "<a href=\"https://app2.vendor.example\" class=\"b-universal-menu-item\"><img src=\"https://assets.vendor.example/global/images/icon-training.svg\" width=\"40\">\r\n\t\t\t<span class=\"b-universal-menu-item-title\">Training Center</span></a>\r\n\t\t");
        __builder.AddMarkupContent(30, "<a href=\"https://app3.vendor.example\" class=\"b-universal-menu-item\"><img src=\"https://assets.vendor.example/global/images/icon-real-strengths.svg\" width=\"38\">\r\n\t\t\t<span class=\"b-universal-menu-item-title\">REALStrengths</span></a>");
        __builder.CloseElement();
        __builder.AddMarkupContent(31, "\r\n\t");
        // The overlay is a sibling of the dropdown, not its parent, so its click handler only
        // receives clicks that land on the overlay itself.
        __builder.OpenElement(32, "div");
        __builder.AddAttribute(33, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleOutsideClick));
        __builder.AddAttribute(34, "class", IsVisible ? "b-overlay is-visible" : "b-overlay ");
        __builder.CloseElement();
        __builder.CloseElement();
    }
}
