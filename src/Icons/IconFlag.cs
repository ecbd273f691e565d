/*
 * Renders a flag on a pole as an SVG whose class string joins "b-icon" with the variant name, the
 * size name and any extra classes.
 */
using Microsoft.AspNetCore.Components;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components.Icons;

public class IconFlag : ComponentBase 
{
  protected override void BuildRenderTree(RenderTreeBuilder __builder)
  {
    __builder.OpenElement(0, "svg");
    __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
    __builder.AddAttribute(2, "viewBox", "0 0 48 48");
    __builder.AddMarkupContent(3, "<title>Flag Icon</title>\r\n\t");
    // Both shapes set stroke to currentColor, so they take the CSS color in effect on the element.
    // The pole runs from 6,2 to 6,46, and the flag's notch point sits at 34,14.
    __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\" stroke-linejoin=\"miter\"><polyline fill=\"none\" stroke=\"currentColor\" stroke-miterlimit=\"10\" points=\"6,2 42,2 34,14 42,26 6,26 \"></polyline>\r\n\t\t<line fill=\"none\" stroke=\"currentColor\" stroke-miterlimit=\"10\" x1=\"6\" y1=\"2\" x2=\"6\" y2=\"46\"></line></g>");
    __builder.CloseElement();
  }
  [Parameter]
  public IconSizes? Size { get; set; }

  [Parameter]
  public Variants? Variant { get; set; }

  [Parameter]
  public string? Class { get; set; }
}
