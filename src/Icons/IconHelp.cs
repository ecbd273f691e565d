/*
 * Draws a question mark in a circle as an SVG, with its class string assembled from Size, Variant
 * and Class.
 */
using Microsoft.AspNetCore.Components;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components.Icons;

public class IconHelp : ComponentBase 
{
  protected override void BuildRenderTree(RenderTreeBuilder __builder)
  {
    __builder.OpenElement(0, "svg");
    __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
    __builder.AddAttribute(2, "viewBox", "0 0 48 48");
    __builder.AddMarkupContent(3, "<title>Help Icon</title>\r\n  ");
    // The dot at 24,36 is drawn twice: once filled with no stroke and once stroked with no fill,
    // so it shows through both fill and stroke. The outer ring has radius 22 about the center
    // 24,24.
    __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><circle cx=\"24\" cy=\"24\" fill=\"none\" r=\"22\"></circle>\r\n    <circle cx=\"24\" cy=\"36\" r=\"1\" stroke=\"none\"></circle>\r\n    <circle cx=\"24\" cy=\"36\" fill=\"none\" r=\"1\"></circle>\r\n    <path d=\"M19,12.176c4.158-1.839,9.54-1.62,11.379,1.356s.568,6.435-2.582,9.1S24,26.9,24,29\" fill=\"none\"></path></g>");
    __builder.CloseElement();
  }
  [Parameter]
  public IconSizes? Size { get; set; }

  [Parameter]
  public Variants? Variant { get; set; }

  [Parameter]
  public string? Class { get; set; }
}
