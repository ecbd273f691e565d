/*
 * Renders a grid column div whose classes come from the breakpoint parameters and the Hide
 * parameter. OnInitialized packs these into key/value pairs, and GetSizeClasses turns the pairs
 * into a class string that is stored in SizeClasses. BuildRenderTree then adds the extra Class to
 * that string.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components;

public class Column : ComponentBase
{
    /// <summary>
    /// Set once in OnInitialized, so breakpoint parameters that change later are not reflected in
    /// the rendered classes.
    /// </summary>
    public string SizeClasses;

    [Parameter] public RenderFragment ChildContent { get; set; }

    [Parameter] public string Class { get; set; }
    [Parameter] public string Id { get; set; }
    [Parameter] public string Xs { get; set; }
    [Parameter] public string Sm { get; set; }
    [Parameter] public string Md { get; set; }
    [Parameter] public string Lg { get; set; }
    [Parameter] public string Xl { get; set; }
    [Parameter] public string Hide { get; set; }
    [Parameter] public string Style { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "id", Id);
        builder.AddAttribute(2, "class", SizeClasses + " " + Class);
        builder.AddAttribute(3, "style", Style);
        builder.AddContent(4, ChildContent);
        builder.CloseElement();
    }

    /// <summary>
    /// Pairs with a null value are skipped. The hide pair yields b-hide-{value lowercased}, and
    /// every other pair yields b-col-{key}-{value}, each followed by a space. For example, Md "6"
    /// and Hide "Sm" give "b-col-md-6 b-hide-sm ".
    /// </summary>
    public string GetSizeClasses(List<ColumnSize> sizes)
    {
        var classList = "";
        var sizeCount = 0;
        sizes.ForEach(size =>
        {
            if (size.value == null)
                return;
            else
            {
                sizeCount++;
                if (size.key == "hide")
                {
                    classList += $"b-hide-{size.value.ToLower()} ";
                }
                else
                {
                    classList += $"b-col-{size.key}-{size.value} ";
                }
            }
        });
        // When every value is null, the column falls back to the plain "b-col " class.
        if (sizeCount == 0)
            classList = "b-col ";
        return classList;
    }

    protected override void OnInitialized()
    {
        SizeClasses = GetSizeClasses(new List<ColumnSize>
        {
            new ColumnSize { key = "xs", value = Xs },
            new ColumnSize { key = "sm", value = Sm },
            new ColumnSize { key = "md", value = Md },
            new ColumnSize { key = "lg", value = Lg },
            new ColumnSize { key = "xl", value = Xl },
            new ColumnSize { key = "hide", value = Hide }
        });
    }

    public class ColumnSize
    {
        public string key { get; set; }
        /// <summary>
        /// Because the value is dynamic, the ToLower call on the hide value is bound at run time.
        /// </summary>
        public dynamic value { get; set; }
    }
}
