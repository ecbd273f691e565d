/*
 * Renders a table whose classes come from the Bordered, Hover, Size, Striped, Theme and Class
 * parameters, and wraps it in a container div unless Responsive is null or none. TableClassNames
 * adds one class per set option in a fixed order, and ContainerClassNames picks the container
 * class from the Responsive viewport.
 */
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components
{
    public class Table : ComponentBase
    {
        [Parameter] public bool Bordered { get; set; } = true;
        [Parameter] public bool Hover { get; set; } = false;
        [Parameter] public Viewports? Responsive { get; set; } = Viewports.all;
        [Parameter] public bool Striped { get; set; } = false;
        [Parameter] public Themes? Theme { get; set; } = Themes.light;

        [Parameter]
        public RenderFragment ChildContent { get; set; }
        [Parameter] public string Class { get; set; }
        [Parameter] public string Id { get; set; }
        [Parameter] public Sizes? Size { get; set; }
        [Parameter] public string Style { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Each branch uses its own sequence numbers, so switching Responsive between the
            // wrapped and bare forms replaces the subtree instead of diffing mismatched frames.
            if (Responsive is not null and not Viewports.none)
            {
                builder.OpenElement(0, "div");
                builder.AddAttribute(1, "class", ContainerClassNames());
                builder.OpenElement(2, "table");
                builder.AddAttribute(3, "id", Id);
                builder.AddAttribute(4, "class", TableClassNames());
                builder.AddAttribute(5, "style", Style);
                builder.AddContent(6, ChildContent);
                builder.CloseElement();
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(7, "table");
                builder.AddAttribute(8, "id", Id);
                builder.AddAttribute(9, "class", TableClassNames());
                builder.AddAttribute(10, "style", Style);
                builder.AddContent(11, ChildContent);
                builder.CloseElement();
            }
        }

        /// <summary>
        /// With the defaults, Bordered true and Theme light, the result is "b-table
        /// b-table-bordered b-table-light"; setting Theme to null drops the theme class, and Size
        /// adds "b-table-" plus its enum name.
        /// </summary>
        private string TableClassNames()
        {
            string tableClassNames = "b-table";

            if (Bordered)
            {
                tableClassNames += " b-table-bordered";
            }

            if (Hover)
            {
                tableClassNames += $" b-table-hover";
            }

            if (Size.HasValue)
            {
                tableClassNames += $" b-table-{Size}";
            }

            if (Striped)
            {
                tableClassNames += $" b-table-striped";
            }

            if (Theme.HasValue)
            {
                tableClassNames += $" b-table-{Theme}";
            }

            if (Class != null)
            {
                tableClassNames += $" {Class}";
            }

            return tableClassNames;
        }

        /// <summary>
        /// Viewports.all keeps the plain "b-table-responsive"; sm, md, lg and xl give, for example,
        /// "b-table-responsive-md"; any other value falls back to the plain class. Only called when
        /// Responsive is neither null nor none.
        /// </summary>
        private string ContainerClassNames()
        {
            string containerClassNames = "b-table-responsive";

            if (Responsive is Viewports.all)
            {
                containerClassNames = "b-table-responsive";
            }
            else if (Responsive is Viewports.sm or
                                    Viewports.md or
                                    Viewports.lg or
                                    Viewports.xl)
            {
                containerClassNames = $"b-table-responsive-{Responsive}";
            }

            return containerClassNames;
        }

    }
}
