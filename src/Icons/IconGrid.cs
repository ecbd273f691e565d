/*
 * Renders a three by three grid of squares as an SVG, taking its class list from the Size, Variant
 * and Class parameters.
 */
using Microsoft.AspNetCore.Components;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components.Icons;

public class IconGrid : ComponentBase 
{
  protected override void BuildRenderTree(RenderTreeBuilder __builder)
  {
    __builder.OpenElement(0, "svg");
    __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
    __builder.AddAttribute(2, "viewBox", "0 0 48 48");
    __builder.AddMarkupContent(3, "<title>Grid Icon</title>\r\n  ");
    // Each square is 8 units wide, placed at offsets 4, 20 and 36 on both axes. A square at 4 ends
    // at 12, leaving an 8-unit gap before 20. The last square ends at 44, giving a 4-unit margin
    // on every side of the 48-unit view box.
    __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><rect height=\"8\" width=\"8\" fill=\"none\" x=\"4\" y=\"4\"></rect>\r\n    <rect height=\"8\" width=\"8\" fill=\"none\" x=\"4\" y=\"20\"></rect>\r\n    <rect height=\"8\" width=\"8\" fill=\"none\" x=\"4\" y=\"36\"></rect>\r\n    <rect height=\"8\" width=\"8\" fill=\"none\" x=\"20\" y=\"4\"></rect>\r\n    <rect height=\"8\" width=\"8\" fill=\"none\" x=\"20\" y=\"20\"></rect>\r\n    <rect height=\"8\" width=\"8\" fill=\"none\" x=\"20\" y=\"36\"></rect>\r\n    <rect height=\"8\" width=\"8\" fill=\"none\" x=\"36\" y=\"4\"></rect>\r\n    <rect height=\"8\" width=\"8\" fill=\"none\" x=\"36\" y=\"20\"></rect>\r\n    <rect height=\"8\" width=\"8\" fill=\"none\" x=\"36\" y=\"36\"></rect></g>");
    __builder.CloseElement();
  }
  [Parameter]
  public IconSizes? Size { get; set; }

  [Parameter]
  public Variants? Variant { get; set; }

  [Parameter]
  public string? Class { get; set; }
}
