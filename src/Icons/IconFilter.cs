/*
 * Draws a funnel-shaped filter icon as an SVG tagged with classes from the Size, Variant and Class
 * parameters.
 */
using Microsoft.AspNetCore.Components;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components.Icons;

public class IconFilter : ComponentBase 
{
  protected override void BuildRenderTree(RenderTreeBuilder __builder)
  {
    __builder.OpenElement(0, "svg");
    __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
    __builder.AddAttribute(2, "viewBox", "0 0 48 48");
    __builder.AddMarkupContent(3, "<title>Filter Icon</title>\r\n  ");
    // The polygon narrows from a 40-wide top (x 4 to 44) to an 8-wide stem between x 20 and 28,
    // whose bottom slants from 28,38 to 20,44. It repeats 44 8 as its last point.
    __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\" stroke-linejoin=\"miter\" fill=\"none\" stroke-miterlimit=\"10\"><polygon points=\"44 8 28 24 28 38 20 44 20 24 4 8 4 2 44 2 44 8\"></polygon></g>");
    __builder.CloseElement();
  }
  [Parameter]
  public IconSizes? Size { get; set; }

  [Parameter]
  public Variants? Variant { get; set; }

  [Parameter]
  public string? Class { get; set; }
}
