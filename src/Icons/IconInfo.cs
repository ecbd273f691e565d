/*
 * Draws an "i" in a circle as an SVG, with its class attribute assembled from Size, Variant and
 * Class.
 */
using Microsoft.AspNetCore.Components;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components.Icons;

public class IconInfo : ComponentBase 
{
  protected override void BuildRenderTree(RenderTreeBuilder __builder)
  {
    __builder.OpenElement(0, "svg");
    __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
    __builder.AddAttribute(2, "viewBox", "0 0 48 48");
    __builder.AddMarkupContent(3, "<title>Info Icon</title>\r\n  ");
    // The dot at 24,12 appears twice: once filled without stroke and once stroked without fill.
    // The stem runs from y 19 to 36 on the center line x 24, inside a ring of radius 22.
    __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><circle cx=\"24\" cy=\"12\" r=\"1\" stroke=\"none\"></circle>\r\n    <circle cx=\"24\" cy=\"24\" fill=\"none\" r=\"22\"></circle>\r\n    <circle cx=\"24\" cy=\"12\" fill=\"none\" r=\"1\"></circle>\r\n    <line fill=\"none\" x1=\"24\" x2=\"24\" y1=\"19\" y2=\"36\"></line></g>");
    __builder.CloseElement();
  }
  [Parameter]
  public IconSizes? Size { get; set; }

  [Parameter]
  public Variants? Variant { get; set; }

  [Parameter]
  public string? Class { get; set; }
}
