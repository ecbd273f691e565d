/*
 * Renders a media element inside a container whose spacer div gets a percentage top padding taken
 * from Height divided by Width, which keeps the space at the Width:Height ratio. Src decides the
 * element. A value containing ".mp4", ".mov" or "base64" renders a native video element with one
 * source and all media event callbacks wired. Any other non-empty value renders an iframe with
 * only OnClick wired. A null or empty Src renders nothing. The nullable boolean parameters go
 * straight to the video element as attributes.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Globalization;

namespace Jalbetia.UI.Components;

public class Video : ComponentBase
{
    [Parameter]
    public ElementReference? Ref { get; set; }
    [Parameter]
    public string? Class { get; set; }
    [Parameter]
    public string? Style { get; set; }
    [Parameter]
    public string Src { get; set; }
    
    [Parameter]
    public string? Poster { get; set; }

    [Parameter]
    public EventCallback OnClick { get; set; }
    [Parameter]
    public EventCallback OnLoadedData { get; set; }
    [Parameter]
    public EventCallback OnCanPlay { get; set; }
    [Parameter]
    public EventCallback OnEnded { get; set; }
    [Parameter]
    public EventCallback OnError { get; set; }
    [Parameter]
    public EventCallback OnLoadedMetadata { get; set; }
    [Parameter]
    public EventCallback OnLoadStart { get; set; }

    [Parameter]
    public EventCallback OnPause { get; set; }
    [Parameter]
    public EventCallback OnPlay { get; set; }
    [Parameter]
    public EventCallback OnPlaying { get; set; }
    [Parameter]
    public EventCallback OnProgress { get; set; }
    [Parameter]
    public EventCallback OnSeeked { get; set; }
    [Parameter]
    public EventCallback OnSeeking { get; set; }

    /// <summary>
    /// The nullable bools go straight into attributes. Blazor renders a true value as a present
    /// attribute and leaves the attribute off for false or null.
    /// </summary>
    [Parameter]
    public bool? Controls { get; set; } = true;
    [Parameter]
    public string ControlsList { get; set; } = "nodownload";
    [Parameter]
    public bool? DisablePictureInPicture { get; set; } = false;
    /// <summary>
    /// Width and Height set both the element's width and height attributes and the spacer ratio.
    /// The defaults of 1600 and 900 give a padding-top of 56.25%.
    /// </summary>
    [Parameter]
    public int Width { get; set; } = 1600;
    [Parameter]
    public int Height { get; set; } = 900;

    [Parameter]
    public bool? Muted { get; set; } = false;
    [Parameter]
    public bool? AutoPlay { get; set; } = false;
    [Parameter]
    public bool? PlaysInline { get; set; } = false;

    [Parameter]
    public bool? Preload { get; set; } = false;

    /// <summary>
    /// The cast to double keeps integer division from truncating, since 900 / 1600 in int
    /// arithmetic is 0. For 1600 by 900 the result is 900 / 1600 * 100 = 56.25, written as
    /// "56.25%". The invariant culture keeps "." as the decimal separator in the CSS value under
    /// any current culture. A Width of 0 does not throw, because the division is in double, but the
    /// result is not a finite percentage.
    /// </summary>
    private string spacerPaddingTop(int paramWidth, int paramHeight)
    {
        double top = ((double)paramHeight / paramWidth) * 100;
		return string.Create(CultureInfo.InvariantCulture, $"{top}%");
	}

	protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // With no Src neither branch runs, so not even the container div is rendered.
        if (!string.IsNullOrEmpty(Src))
        {
            // Contains is ordinal and case-sensitive, so a source ending in ".MP4" falls to the
            // iframe branch. A match anywhere in the string counts, including in a query string.
            if (Src.Contains(".mp4") || Src.Contains(".mov") || Src.Contains("base64"))
            {
                __builder.OpenElement(0, "div");
				// Concatenating a null Class yields "b-video-container " with a trailing space.
				__builder.AddAttribute(1, "class", "b-video-container " + Class);
				__builder.AddAttribute(2, "style", Style);
				__builder.OpenElement(3, "div");
				__builder.AddAttribute(4, "class", "b-video-container-spacer");
				__builder.AddAttribute(5, "style", "padding-top: " + spacerPaddingTop(Width, Height));
				__builder.CloseElement();
				__builder.AddMarkupContent(6, "\r\n\t\t\t");
				__builder.OpenElement(7, "video");
				__builder.AddAttribute(8, "class", "b-video");
				__builder.AddAttribute(9, "autoplay", AutoPlay);
				__builder.AddAttribute(10, "controls", Controls);
				__builder.AddAttribute(11, "controlsList", ControlsList);
				__builder.AddAttribute(12, "disablePictureInPicture", DisablePictureInPicture);
				__builder.AddAttribute(13, "width", Width);
				__builder.AddAttribute(14, "height", Height);
				__builder.AddAttribute(15, "muted", Muted);
				__builder.AddAttribute(16, "playsInline", PlaysInline);
				__builder.AddAttribute(17, "preload", Preload);
				__builder.AddAttribute(18, "poster", Poster);
				// Each parameter callback is wrapped in a new EventCallback whose receiver is this
				// component, so the parent's handler runs when the DOM event fires on the video
				// element.
				__builder.AddAttribute(19, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClick));
				__builder.AddAttribute(20, "onloadeddata", EventCallback.Factory.Create<EventArgs>(this, OnLoadedData));
				__builder.AddAttribute(21, "oncanplay", EventCallback.Factory.Create<EventArgs>(this, OnCanPlay));
				__builder.AddAttribute(22, "onended", EventCallback.Factory.Create<EventArgs>(this, OnEnded));
				// The fully qualified type distinguishes the Blazor ErrorEventArgs from
				// System.IO.ErrorEventArgs, which the using System directive also brings into
				// scope.
				__builder.AddAttribute(23, "onerror", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.ErrorEventArgs>(this, OnError));
				__builder.AddAttribute(24, "onloadedmetadata", EventCallback.Factory.Create<EventArgs>(this, OnLoadedMetadata));
				__builder.AddAttribute(25, "onloadstart", EventCallback.Factory.Create<ProgressEventArgs>(this, OnLoadStart));
				__builder.AddAttribute(26, "onpause", EventCallback.Factory.Create<EventArgs>(this, OnPause));
				__builder.AddAttribute(27, "onplay", EventCallback.Factory.Create<EventArgs>(this, OnPlay));
				__builder.AddAttribute(28, "onplaying", EventCallback.Factory.Create<EventArgs>(this, OnPlaying));
				__builder.AddAttribute(29, "onprogress", EventCallback.Factory.Create<ProgressEventArgs>(this, OnProgress));
				__builder.AddAttribute(30, "onseeked", EventCallback.Factory.Create<EventArgs>(this, OnSeeked));
				__builder.AddAttribute(31, "onseeking", EventCallback.Factory.Create<EventArgs>(this, OnSeeking));
				// Captured on every render of this branch, so Ref follows the current video
				// element.
				__builder.AddElementReferenceCapture(32, value => Ref = value);
				__builder.OpenElement(33, "source");
				__builder.AddAttribute(34, "src", Src);
				// Every source in this branch is declared as "video/mp4", whichever of the three
				// substrings matched.
				__builder.AddAttribute(35, "type", "video/mp4");
				__builder.CloseElement();
				__builder.CloseElement();
				__builder.CloseElement();
            }
            else
            {
				// This branch uses its own sequence numbers, 36 and up, so when Src switches
				// between the two kinds the renderer replaces the video element with the iframe,
				// or the reverse, instead of trying to reuse it.
				__builder.OpenElement(36, "div");
				__builder.AddAttribute(37, "class", "b-video-container " + Class);
				__builder.AddAttribute(38, "style", Style);
				__builder.OpenElement(39, "div");
				__builder.AddAttribute(40, "class", "b-video-container-spacer");
				__builder.AddAttribute(41, "style", "padding-top: " + spacerPaddingTop(Width, Height));
				__builder.CloseElement();
				__builder.AddMarkupContent(42, "\r\n\t\t\t");
				__builder.OpenElement(43, "iframe");
				__builder.AddAttribute(44, "class", "b-video");
				__builder.AddAttribute(45, "src", Src);
				// An empty string value still renders allowfullscreen as a present attribute.
				__builder.AddAttribute(46, "allowfullscreen", "");
				__builder.AddAttribute(47, "allow", "autoplay; encrypted-media; picture-in-picture");
				__builder.AddAttribute(48, "width", Width);
				__builder.AddAttribute(49, "height", Height);
				__builder.AddAttribute(50, "frameborder", "0");
				// OnClick is the only callback the iframe gets. The media event callbacks apply
				// only to the video branch.
				__builder.AddAttribute(51, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClick));
				__builder.CloseElement();
				__builder.CloseElement();
			}
        }
    }
}
