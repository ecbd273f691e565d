/*
 * Renders a filled Facebook logo as an SVG. Unlike the outlined icons, it sets an inline stroke
 * width of zero, so only the fill shows.
 */
using Microsoft.AspNetCore.Components;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components.Icons;

public class IconFacebook : ComponentBase 
{
  protected override void BuildRenderTree(RenderTreeBuilder __builder)
  {
    __builder.OpenElement(0, "svg");
    __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
    __builder.AddAttribute(2, "viewBox", "0 0 48 48");
    // This extra attribute takes sequence 3, which pushes the title and shape to 4 and 5. Sequence
    // numbers must stay fixed literals in ascending order so the renderer can match frames between
    // renders.
    __builder.AddAttribute(3, "style", "stroke-width: 0");
    __builder.AddMarkupContent(4, "<title>Facebook Icon</title>\r\n\t");
    __builder.AddMarkupContent(5, "<g><path d=\"M47,24.138A23,23,0,1,0,20.406,46.859V30.786H14.567V24.138h5.839V19.07c0-5.764,3.434-8.948,8.687-8.948a35.388,35.388,0,0,1,5.149.449v5.66h-2.9a3.325,3.325,0,0,0-3.732,2.857,3.365,3.365,0,0,0-.015.737v4.313h6.379l-1.02,6.648H27.594V46.859A23,23,0,0,0,47,24.138Z\"></path></g>");
    __builder.CloseElement();
  }
  [Parameter]
  public IconSizes? Size { get; set; }

  [Parameter]
  public Variants? Variant { get; set; }

  [Parameter]
  public string? Class { get; set; }
}
