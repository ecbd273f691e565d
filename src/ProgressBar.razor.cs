/*
 * Renders a two-level progress bar whose inner width is Now's position between Min and Max,
 * clamped to that range, with an optional colour, variant class and label text. The three bounds
 * arrive as strings and are parsed again on each render.
 */
using System;
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Jalbetia.UI.Components
{
    public class ProgressBar : ComponentBase
    {

        [Parameter] public string Max { get; set; } = "100";
        [Parameter] public string Min { get; set; } = "0";
        [Parameter] public string Now { get; set; } = "0";
        [Parameter] public string Class { get; set; }
        [Parameter] public string Color { get; set; }
        [Parameter] public string Label { get; set; }
        [Parameter] public string Style { get; set; }

        [Parameter] public Variants? Variant { get; set; } = Variants.primary;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "b-progress " + Class);
            builder.OpenElement(2, "div");
            // A null Variant formats as empty, leaving only "b-progress-bar ".
            builder.AddAttribute(3, "class", "b-progress-bar " + Variant.ToString());
            builder.AddAttribute(4, "style", GetStyles(Now, Color));
            // With no Label the inner bar has no text content.
            if (Label != null)
            {
                builder.AddContent(5, Label);
            }
            builder.CloseElement();
            builder.CloseElement();
        }

        private double GetNowValueOrMinMax(string paramNow)
        {
            double nowToDouble = Convert.ToDouble(paramNow);
            double minToDouble = Convert.ToDouble(Min);
            double maxToDouble = Convert.ToDouble(Max);

            if (nowToDouble <= minToDouble) return minToDouble;
            else if (nowToDouble >= maxToDouble) return maxToDouble;
            else return nowToDouble;
        }

        /// <summary>
        /// The clamped value is given as a percentage of the range from Min to Max, so Now "40"
        /// gives "width:40%;", written with a dot whatever the culture. The background colour is
        /// appended only when Color is given.
        /// </summary>
        private string GetStyles(string paramNowValue, string paramColor)
        {
            double nowValue = GetNowValueOrMinMax(paramNowValue);
            // With Min "20", Max "60" and Now "30": (30 - 20) * 100 / 40 gives 25, so the width is
            // 25%.
            double percent = (nowValue - Convert.ToDouble(Min)) * 100 / (Convert.ToDouble(Max) - Convert.ToDouble(Min));
            string progressBarWidth = FormattableString.Invariant($"width:{percent}%;");
            string progressBarColor = $"background-color:{paramColor};";
            if (paramColor != null) return progressBarWidth + progressBarColor;
            else return progressBarWidth;
        }
    }

}
