/*
 * Draws a house outline as an SVG tagged with the classes formed from its Size, Variant and Class
 * parameters.
 */
using Microsoft.AspNetCore.Components;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components.Icons;

public class IconHome : ComponentBase 
{
  protected override void BuildRenderTree(RenderTreeBuilder __builder)
  {
    __builder.OpenElement(0, "svg");
    __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
    __builder.AddAttribute(2, "viewBox", "0 0 48 48");
    __builder.AddMarkupContent(3, "<title>Home Icon</title>\r\n  ");
    // The roof peaks at 24,3 and slopes to 2,21 and 46,21. The walls run from x 7 to 41 and from y
    // 24 to 45, and the door spans x 19 to 29 from y 33. The 8 by 8 rect at 20,17 is centered on x
    // 24, under the peak.
    __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><rect height=\"8\" width=\"8\" fill=\"none\" x=\"20\" y=\"17\"></rect>\r\n    <polyline fill=\"none\" points=\"2 21 24 3 46 21\" stroke-linecap=\"butt\"></polyline>\r\n    <polyline fill=\"none\" points=\"19 45 19 33 29 33 29 45\" stroke-linecap=\"butt\"></polyline>\r\n    <polyline fill=\"none\" points=\"7 24 7 45 41 45 41 24\"></polyline></g>");
    __builder.CloseElement();
  }
  [Parameter]
  public IconSizes? Size { get; set; }

  [Parameter]
  public Variants? Variant { get; set; }

  [Parameter]
  public string? Class { get; set; }
}
