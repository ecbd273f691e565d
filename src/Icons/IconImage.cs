/*
 * Emits a picture icon, a framed landscape, as an SVG whose classes come from the three
 * parameters.
 */
using Microsoft.AspNetCore.Components;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components.Icons;

public class IconImage : ComponentBase 
{
  protected override void BuildRenderTree(RenderTreeBuilder __builder)
  {
    __builder.OpenElement(0, "svg");
    __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
    __builder.AddAttribute(2, "viewBox", "0 0 48 48");
    __builder.AddMarkupContent(3, "<title>Image Icon</title>\r\n  ");
    // The frame rect at 4,4 with width 40 spans 4 to 44, leaving a 4-unit margin in the 48-unit
    // view box. The polygon repeats its first point, 10 37, and the radius 4 circle sits at 18,14.
    __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><rect height=\"40\" width=\"40\" fill=\"none\" x=\"4\" y=\"4\"></rect>\r\n    <polygon fill=\"none\" points=\"10 37 16 26 21 31 29 20 38 37 10 37\"></polygon>\r\n    <circle cx=\"18\" cy=\"14\" fill=\"none\" r=\"4\"></circle></g>");
    __builder.CloseElement();
  }
  [Parameter]
  public IconSizes? Size { get; set; }

  [Parameter]
  public Variants? Variant { get; set; }

  [Parameter]
  public string? Class { get; set; }
}
