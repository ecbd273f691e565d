/*
 * Draws an edit icon, a pencil over an open square, as an SVG whose class list comes from the
 * Size, Variant and Class parameters.
 */
using Microsoft.AspNetCore.Components;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components.Icons;

public class IconEditBox : ComponentBase 
{
  protected override void BuildRenderTree(RenderTreeBuilder __builder)
  {
    __builder.OpenElement(0, "svg");
    __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
    __builder.AddAttribute(2, "viewBox", "0 0 48 48");
    __builder.AddMarkupContent(3, "<title>Edit Icon</title>\r\n  ");
    // The polyline starts at 19,9 and ends at 39,29, which leaves the box's upper right open where
    // the pencil polygon sits.
    __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><polyline fill=\"none\" points=\"19 9 3 9 3 45 39 45 39 29\"></polyline>\r\n    <polygon fill=\"none\" points=\"23 32 13 35 16 25 38 3 45 10 23 32\"></polygon></g>");
    __builder.CloseElement();
  }
  [Parameter]
  public IconSizes? Size { get; set; }

  [Parameter]
  public Variants? Variant { get; set; }

  [Parameter]
  public string? Class { get; set; }
}
