/*
 * Emits an envelope icon as an SVG element inside a 48 by 48 view box, with styling left to the
 * CSS classes built from its parameters.
 */
using Microsoft.AspNetCore.Components;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components.Icons;

public class IconEmail : ComponentBase 
{
  protected override void BuildRenderTree(RenderTreeBuilder __builder)
  {
    __builder.OpenElement(0, "svg");
    __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
    __builder.AddAttribute(2, "viewBox", "0 0 48 48");
    __builder.AddMarkupContent(3, "<title>Email Icon</title>\r\n  ");
    // The upper path closes at 24,28, which forms the flap's point. The lower path spans y 21 to
    // 42 as the envelope body.
    __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><path d=\"M2,21V38a4,4,0,0,0,4,4H42a4,4,0,0,0,4-4V21\" fill=\"none\"></path>\r\n    <path d=\"M46,14V10a4,4,0,0,0-4-4H6a4,4,0,0,0-4,4v4L24,28Z\" fill=\"none\"></path></g>");
    __builder.CloseElement();
  }
  [Parameter]
  public IconSizes? Size { get; set; }

  [Parameter]
  public Variants? Variant { get; set; }

  [Parameter]
  public string? Class { get; set; }
}
