/*
 * Renders a fixed pencil icon as an inline SVG element. Its CSS classes are built from three
 * parameters that a parent component passes in.
 */
using Microsoft.AspNetCore.Components;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components.Icons;

public class IconEdit : ComponentBase 
{
  protected override void BuildRenderTree(RenderTreeBuilder __builder)
  {
    __builder.OpenElement(0, "svg");
    // When Variant or Size is null, Nullable ToString gives an empty string, and a null Class also
    // concatenates as empty. With nothing set, the class therefore reads "b-icon" followed by
    // three spaces.
    __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
    __builder.AddAttribute(2, "viewBox", "0 0 48 48");
    __builder.AddMarkupContent(3, "<title>Edit Icon</title>\r\n  ");
    __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><line fill=\"none\" stroke-linecap=\"butt\" x1=\"6\" x2=\"14\" y1=\"34\" y2=\"42\"></line>\r\n    <line fill=\"none\" stroke-linecap=\"butt\" x1=\"39\" x2=\"31\" y1=\"17\" y2=\"9\"></line>\r\n    <polygon fill=\"none\" points=\"14,42 4,44 6,34 37,3 45,11 \"></polygon></g>");
    __builder.CloseElement();
  }
  [Parameter]
  public IconSizes? Size { get; set; }

  [Parameter]
  public Variants? Variant { get; set; }

  [Parameter]
  public string? Class { get; set; }
}
