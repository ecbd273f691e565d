/*
 * Renders a gift above a hand as an SVG in a 48 by 48 coordinate box, with CSS classes drawn from
 * the Size, Variant and Class parameters.
 */
using Microsoft.AspNetCore.Components;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components.Icons;

public class IconGiving : ComponentBase 
{
  protected override void BuildRenderTree(RenderTreeBuilder __builder)
  {
    __builder.OpenElement(0, "svg");
    __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
    __builder.AddAttribute(2, "viewBox", "0 0 48 48");
    __builder.AddMarkupContent(3, "<title>Giving Icon</title>\r\n  ");
    // The 40 by 8 rect at 6,10 spans y 10 to 18, and the lines at x 10, 22 and 30 and the polyline
    // at x 42 all meet its bottom edge at y 18. The two curved paths above it both end at 26,10 on
    // its top edge, and the long last path forms the shape beneath, from x 2 to 44.
    __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><line fill=\"none\" stroke-linecap=\"butt\" x1=\"22\" x2=\"22\" y1=\"18\" y2=\"32\"></line>\r\n    <line fill=\"none\" stroke-linecap=\"butt\" x1=\"30\" x2=\"30\" y1=\"18\" y2=\"34\"></line>\r\n    <path d=\"M14,6 c0-2.2,1.8000002-4,4-4c6,0,8,8,8,8s-5.7999992,0-8,0S14,8.1999998,14,6z\" fill=\"none\"></path>\r\n    <path d=\"M38,6 c0-2.2-1.7999992-4-4-4c-6,0-8,8-8,8s5.7999992,0,8,0S38,8.1999998,38,6z\" fill=\"none\"></path>\r\n    <polyline fill=\"none\" points=\"42,18 42,34 36,34 \" stroke-linecap=\"butt\"></polyline>\r\n    <line fill=\"none\" stroke-linecap=\"butt\" x1=\"10\" x2=\"10\" y1=\"28\" y2=\"18\"></line>\r\n    <rect height=\"8\" width=\"40\" fill=\"none\" x=\"6\" y=\"10\"></rect>\r\n    <path d=\"M28.2000008,34H38 c4.7999992,0,6,4,6,4l-21.2000008,7.5999985C21.1999989,46,19.3999996,46,17.7999992,45.3999977L2,38.8125V28h8 c3.1999998,0,6.2000008,1.3999996,8,4h6c3,0,6,3,6,6H16\" fill=\"none\" stroke-linecap=\"butt\"></path></g>");
    __builder.CloseElement();
  }
  [Parameter]
  public IconSizes? Size { get; set; }

  [Parameter]
  public Variants? Variant { get; set; }

  [Parameter]
  public string? Class { get; set; }
}
