/*
 * Emits a heart outline as an SVG element, sized and colored through classes built from the three
 * parameters.
 */
using Microsoft.AspNetCore.Components;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components.Icons;

public class IconHeart : ComponentBase 
{
  protected override void BuildRenderTree(RenderTreeBuilder __builder)
  {
    __builder.OpenElement(0, "svg");
    __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
    __builder.AddAttribute(2, "viewBox", "0 0 48 48");
    __builder.AddMarkupContent(3, "<title>Heart Icon</title>\r\n\t");
    // The two lobes are arcs of radius 12 that meet at 24,10.4 in the top notch, and the straight
    // sides meet at the tip, 24,44, near the bottom of the 48-unit box.
    __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><path d=\"M42.485,8.544A12,12,0,0,0,24,10.4,12,12,0,1,0,5.515,25.515L24,44,42.485,25.515A12,12,0,0,0,42.485,8.544Z\" fill=\"none\"></path></g>");
    __builder.CloseElement();
  }
  [Parameter]
  public IconSizes? Size { get; set; }

  [Parameter]
  public Variants? Variant { get; set; }

  [Parameter]
  public string? Class { get; set; }
}
