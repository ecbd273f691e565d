/*
 * Renders a crossed-out eye as an SVG whose class attribute combines "b-icon", the variant name,
 * the size name and any extra classes.
 */
using Microsoft.AspNetCore.Components;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components.Icons;

public class IconHide : ComponentBase 
{
  protected override void BuildRenderTree(RenderTreeBuilder __builder)
  {
    __builder.OpenElement(0, "svg");
    __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
    __builder.AddAttribute(2, "viewBox", "0 0 48 48");
    __builder.AddMarkupContent(3, "<title>Hide Icon</title>\r\n  ");
    // The group sets fill none, miter joins and a miter limit of 10 for all its shapes. The line
    // from 4,44 to 44,4 is the diagonal strike across the whole box, and the eye's outline and
    // pupil are split into separate open paths.
    __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\" stroke-linejoin=\"miter\" fill=\"none\" stroke-miterlimit=\"10\"><path d=\"M39.738,16a41.745,41.745,0,0,1,5.868,6.733,2.217,2.217,0,0,1-.005,2.53C43.063,28.876,34.974,39,24.008,39A18.9,18.9,0,0,1,18,38\"></path><path d=\"M12.62,35.38A38.793,38.793,0,0,1,2.4,25.255,2.217,2.217,0,0,1,2.4,22.74C4.884,19.13,12.855,9,24.008,9a21.012,21.012,0,0,1,11.378,3.613\" stroke-linecap=\"butt\"></path><path d=\"M32.785,22A9.007,9.007,0,0,1,22,32.775\"></path><line x1=\"4\" y1=\"44\" x2=\"44\" y2=\"4\"></line><path d=\"M17.64,30.36A9,9,0,0,1,30.368,17.632\" stroke-linecap=\"butt\"></path></g>");
    __builder.CloseElement();
  }
  [Parameter]
  public IconSizes? Size { get; set; }

  [Parameter]
  public Variants? Variant { get; set; }

  [Parameter]
  public string? Class { get; set; }
}
