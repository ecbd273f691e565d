/*
 * Renders a light bulb with rays as an SVG, with its classes built from the Size, Variant and
 * Class parameters.
 */
using Microsoft.AspNetCore.Components;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Jalbetia.UI.Components.Icons;

public class IconIdea : ComponentBase 
{
  protected override void BuildRenderTree(RenderTreeBuilder __builder)
  {
    __builder.OpenElement(0, "svg");
    __builder.AddAttribute(1, "class", "b-icon " + Variant.ToString() + " " + Size.ToString() + " " + Class);
    __builder.AddAttribute(2, "viewBox", "0 0 48 48");
    __builder.AddMarkupContent(3, "<title>Idea Icon</title>\r\n  ");
    // The rays lie on a ring about the center 24,24. The side ray runs from x 2 to 6, which is
    // radius 22 to 18. A diagonal ray from 8.444 to 11.272 is offset 15.556 and then 12.728 on
    // each axis, and times the square root of two these give about 22 and 18 again. The bulb's arc
    // has radius 12.
    __builder.AddMarkupContent(4, "<g stroke-linecap=\"square\"><line fill=\"none\" x1=\"2\" x2=\"6\" y1=\"24\" y2=\"24\"></line>\r\n    <line fill=\"none\" x1=\"8.444\" x2=\"11.272\" y1=\"8.444\" y2=\"11.272\"></line>\r\n    <line fill=\"none\" x1=\"24\" x2=\"24\" y1=\"2\" y2=\"6\"></line>\r\n    <line fill=\"none\" x1=\"39.556\" x2=\"36.728\" y1=\"8.444\" y2=\"11.272\"></line>\r\n    <line fill=\"none\" x1=\"46\" x2=\"42\" y1=\"24\" y2=\"24\"></line>\r\n    <path d=\"M36,24 c0-6.627-5.373-12-12-12s-12,5.373-12,12c0,5.223,3.342,9.653,8,11.302V41h8v-5.698C32.658,33.653,36,29.223,36,24z\" fill=\"none\"></path>\r\n    <line fill=\"none\" x1=\"20\" x2=\"28\" y1=\"46\" y2=\"46\"></line></g>");
    __builder.CloseElement();
  }
  [Parameter]
  public IconSizes? Size { get; set; }

  [Parameter]
  public Variants? Variant { get; set; }

  [Parameter]
  public string? Class { get; set; }
}
