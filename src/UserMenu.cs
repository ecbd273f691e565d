/*
 * Renders the account area: a link with a send icon that opens WinByReferralLink in a new tab,
 * followed by a Dropdown placed bottom-right. The dropdown's toggle shows an avatar, plus the name
 * and a membership badge when those are not null. Its content is a menu with a "View Profile" link
 * that opens in a new tab, a rule, and a "Log out" link. The component keeps no state of its own.
 * Every value comes from the parameters and is read inside nested RenderFragment lambdas when the
 * dropdown components render them.
 */
using Jalbetia.UI.Components.Icons;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;

namespace Jalbetia.UI.Components;

public class UserMenu : ComponentBase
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
    
    /// <summary>
    /// Default target of the icon link. Callers can replace it, and it always opens in a new tab.
    /// </summary>
    [Parameter]
    public string WinByReferralLink { get; set; } = "https://portal.vendor.example/winbyreferral";
    
    [Parameter]
    public string? Class { get; set; }

    /// <summary>
    /// Has no default here. UniversalMenu passes its own Theme, which defaults to dark.
    /// </summary>
    [Parameter]
    public Themes? Theme { get; set; }

    /// <summary>
    /// Theme comes before Class, and Theme is added by enum name. Theme dark with Class "extra"
    /// gives "b-user-menu-toggle dark extra", and with both null the result is
    /// "b-user-menu-toggle".
    /// </summary>
    private string DropdownToggleClass()
    {
        var classes = "b-user-menu-toggle";

        if(Theme is not null)
        {
            classes = $"{classes} {Theme}";
        }
        
        if(Class is not null)
        {
            classes = $"{classes} {Class}";
        }

        return classes;
    }

	/// <summary>
	/// Null and "" both fall back to the default image. A whitespace-only string is not empty, so
	/// it is passed through as the image source.
	/// </summary>
	private string GetProfileImageOrDefault(string profileImage)
	{
		if (profileImage is not null && profileImage != "")
			return profileImage;
        else
			return "https://assets.vendor.example/global/images/icon-no-photo.jpg";
	}

	protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "a");
        __builder.AddAttribute(1, "href", WinByReferralLink);
        __builder.AddAttribute(2, "target", "_blank");
        __builder.OpenComponent<IconSend>(3);
        __builder.AddAttribute(4, "Size", IconSizes.xl);
        __builder.AddAttribute(5, "Variant", Variants.light);
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.AddMarkupContent(6, "\r\n\r\n");
        __builder.OpenComponent<Dropdown>(7);
        __builder.AddAttribute(8, "Placement", "bottom-right");
        // These lambdas run when Dropdown and its children render the fragments. They read the
        // component's parameters at that time, so a parameter change shows up once those children
        // re-render.
        __builder.AddAttribute(9, "ChildContent", (RenderFragment)((__builder2) => {
            __builder2.OpenComponent<DropdownToggle>(10);
            __builder2.AddAttribute(11, "Class", DropdownToggleClass());
            __builder2.AddAttribute(12, "Title", "Account");
            __builder2.AddAttribute(13, "ChildContent", (RenderFragment)((__builder3) => {
                __builder3.OpenComponent<Avatar>(14);
                // The fallback is applied at render time, so a null or empty ProfileImage never
                // reaches Avatar.
                __builder3.AddAttribute(15, "Src", GetProfileImageOrDefault(ProfileImage));
                __builder3.AddAttribute(16, "Size", "sm");
                __builder3.AddAttribute(17, "Class", "b-user-menu-avatar");
                __builder3.CloseComponent();
                // Only null drops the name. An empty FullName still renders an empty span.
                if (FullName is not null)
                {
                    __builder3.OpenElement(18, "span");
                    __builder3.AddAttribute(19, "class", "b-user-menu-name");
                    __builder3.AddContent(20, FullName);
                    __builder3.CloseElement();
                }
                // Membership goes to the badge as its Level string unchanged. Null drops the badge
                // entirely.
                if (Membership is not null)
                {
                    __builder3.OpenComponent<BadgeMembership>(21);
                    __builder3.AddAttribute(22, "Level", Membership);
                    __builder3.AddAttribute(23, "Class", "b-user-men-badge");
                    __builder3.CloseComponent();
                }
            }));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(24, "\r\n\t");
            __builder2.OpenComponent<DropdownContent>(25);
            __builder2.AddAttribute(26, "Class", "b-user-menu-dropdown-content");
            __builder2.AddAttribute(27, "ChildContent", (RenderFragment)((__builder3) => {
                __builder3.OpenComponent<DropdownMenu>(28);
                __builder3.AddAttribute(29, "ChildContent", (RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<DropdownMenuItem>(30);
                    // The profile link opens in a new tab, while the logout link below has no
                    // Target and navigates the current tab.
                    __builder4.AddAttribute(31, "Href", ProfileUrl);
                    __builder4.AddAttribute(32, "Target", "_blank");
                    __builder4.AddAttribute(33, "ChildContent", (RenderFragment)((__builder5) => {
                        __builder5.AddContent(34, "View Profile");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(35, "\r\n\t\t\t");
                    __builder4.OpenComponent<DropdownRule>(36);
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(37, "\r\n\t\t\t");
                    __builder4.OpenComponent<DropdownMenuItem>(38);
                    __builder4.AddAttribute(39, "Href", LogoutUrl);
                    __builder4.AddAttribute(40, "ChildContent", (RenderFragment)((__builder5) => {
                        __builder5.AddContent(41, "Log out");
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
    }
}
