/*
 * Emits a folder icon as inline SVG; beyond concatenating its three parameters into the class
 * attribute, the component has no logic.
 */
using Microsoft.AspNetCore.Components;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components.Icons;

public class IconFolder : ComponentBase 
{
  protected override void BuildRenderTree(RenderTreeBuilder __builder)
  {
    __builder.OpenElement(0, "svg");
    __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
    __builder.AddAttribute(2, "viewBox", "0 0 48 48");
    __builder.AddMarkupContent(3, "<title>Folder Icon</title>\r\n  ");
    // The first path is the back panel, with its tab rising from 15,3 to 19,9. The second is the
    // front panel, running from y 17 down to the rounded corner at y 44.
    __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><path d=\"M6,44a4,4,0,0,1-4-4V3H15l4,6H40v3\" fill=\"none\"></path>\r\n    <path d=\"M10,17V40a4,4,0,0,1-4,4H42a4,4,0,0,0,4-4V17Z\" fill=\"none\"></path></g>");
    __builder.CloseElement();
  }
  [Parameter]
  public IconSizes? Size { get; set; }

  [Parameter]
  public Variants? Variant { get; set; }

  [Parameter]
  public string? Class { get; set; }
}
