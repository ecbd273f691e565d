/*
 * Renders a string-bound textarea inside an EditForm, built on InputBase, which provides the
 * EditContext, the bound field and CurrentValue. OnInitialized checks once whether the bound model
 * property has a Required attribute. That result, or the Required parameter, adds "is-required" to
 * the label. BuildRenderTree draws either a label wrapping a caption span and the textarea, or the
 * textarea alone. In both cases it routes the change event into CurrentValue.
 */
using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace Jalbetia.UI.Components
{
	public class FormTextarea: InputBase<string>
	{
		[Parameter]
		public string Class { get; set; }

		[Parameter]
		public bool? Disabled { get; set; }

		[Parameter]
		public string Id { get; set; }

		[Parameter]
		public string Label { get; set; }
		[Parameter]
		public bool? Required { get; set; } = false;
		/// <summary>
		/// Set only in OnInitialized. IsRequiredCssClass ORs it with the Required parameter.
		/// </summary>
		bool IsRequired = false;

		[Parameter]
		public string Min { get; set; }

		[Parameter]
		public string Max { get; set; }

		[Parameter]
		public string MinLength { get; set; }

		[Parameter]
		public string MaxLength { get; set; }

		[Parameter]
		public string Name { get; set; }

		[Parameter]
		public string Placeholder { get; set; }

		[Parameter]
		public bool? ReadOnly { get; set; }

		[Parameter]
		public string Rows { get; set; }

		[Parameter]
		public Sizes? Size { get; set; }

		[Parameter]
		public string Style { get; set; }

		[Parameter]
		public EventCallback<ChangeEventArgs> OnInput { get; set; }

		[Parameter]
		public EventCallback<FocusEventArgs> OnBlur { get; set; }

		[Parameter]
		public EventCallback<FocusEventArgs> OnFocus { get; set; }

		/// <summary>
		/// Returns null when not required, so the label class becomes "b-form-label " with a
		/// trailing space.
		/// </summary>
		private string IsRequiredCssClass() => IsRequired || Required == true ? "is-required" : null;

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// In the labelled layout the outer label wraps both caption and textarea, so clicking
			// the caption focuses the field. Sequence numbers 0–21 here and 22–37 in the other
			// branch keep the two layouts apart in the render diff.
			if (!string.IsNullOrWhiteSpace(Label))
			{

				builder.OpenElement(0, "label");
				builder.AddAttribute(1, "class", "b-form-label-outer");
				builder.OpenElement(2, "span");
				builder.AddAttribute(3, "class", "b-form-label " + IsRequiredCssClass());
				builder.AddContent(4, Label);
				builder.CloseElement();
				builder.AddMarkupContent(5, "\r\n\t");
				builder.OpenElement(6, "textarea");
				// CssClass from InputBase appends the field's validation-state classes after
				// Class.
				builder.AddAttribute(7, "class", "b-form-control " + Class + " " + CssClass);
				// These events are only forwarded to the parent. Text reaches CurrentValue through
				// onchange, which a textarea fires when it loses focus after an edit, not on each
				// keystroke.
				builder.AddAttribute(8, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, OnInput));
				builder.AddAttribute(9, "onblur", EventCallback.Factory.Create<FocusEventArgs>(this, OnBlur));
				builder.AddAttribute(10, "onfocus", EventCallback.Factory.Create<FocusEventArgs>(this, OnFocus));
				builder.AddAttribute(11, "id", Id);
				builder.AddAttribute(12, "disabled", Disabled);
				builder.AddAttribute(13, "minlength", MinLength);
				builder.AddAttribute(14, "maxlength", MaxLength);
				builder.AddAttribute(15, "name", Name);
				builder.AddAttribute(16, "placeholder", Placeholder);
				builder.AddAttribute(17, "readonly", ReadOnly);
				builder.AddAttribute(18, "rows", Rows);
				builder.AddAttribute(19, "style", Style);
				builder.AddAttribute(20, "value", BindConverter.FormatValue(CurrentValue));
				// Assigns the new text to CurrentValue, which triggers ValueChanged and
				// validation. SetUpdatesAttributeName keeps the DOM value matched to it.
				builder.AddAttribute(21, "onchange", EventCallback.Factory.CreateBinder(this, __value => CurrentValue = __value, CurrentValue));
				builder.SetUpdatesAttributeName("value");
				builder.CloseElement();
				builder.CloseElement();

			}
			else
			{
				/// Without label
				builder.OpenElement(22, "textarea");
				builder.AddAttribute(23, "class", "b-form-control " + Class + " " + CssClass);
				builder.AddAttribute(35, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, OnInput));
				builder.AddAttribute(36, "onblur", EventCallback.Factory.Create<FocusEventArgs>(this, OnBlur));
				builder.AddAttribute(37, "onfocus", EventCallback.Factory.Create<FocusEventArgs>(this, OnFocus));
				builder.AddAttribute(24, "id", Id);
				builder.AddAttribute(25, "disabled", Disabled);
				builder.AddAttribute(26, "minlength", MinLength);
				builder.AddAttribute(27, "maxlength", MaxLength);
				builder.AddAttribute(28, "name", Name);
				builder.AddAttribute(29, "placeholder", Placeholder);
				builder.AddAttribute(30, "readonly", ReadOnly);
				builder.AddAttribute(31, "rows", Rows);
				builder.AddAttribute(32, "style", Style);
				builder.AddAttribute(33, "value", BindConverter.FormatValue(CurrentValue));
				builder.AddAttribute(34, "onchange", EventCallback.Factory.CreateBinder(this, __value => CurrentValue = __value, CurrentValue));
				builder.SetUpdatesAttributeName("value");
				builder.CloseElement();

			}
		}

		#region Construct

		protected override void OnInitialized()
		{
			// Runs after InputBase has set EditContext and FieldIdentifier. It looks up a public
			// property with the bound field's name on the model's runtime type, and leaves
			// IsRequired false when the model or the property is missing.
			Type? model = EditContext.Model?.GetType();
			PropertyInfo? field = model?.GetProperty(FieldIdentifier.FieldName);

			RequiredAttribute? required = (RequiredAttribute?)field?.GetCustomAttributes(typeof(RequiredAttribute), false).SingleOrDefault();

			if (required != null)
				IsRequired = true;

			base.OnInitialized();
		}

		#endregion

		#region Form FormTextarea

		/// <summary>
		/// The conversion is string to string, so the text passes through unchanged and this never
		/// reports a parse error.
		/// </summary>
		protected override Boolean TryParseValueFromString(string value, out string result, out string validationErrorMessage)
		{
			/// Set textarea result
			result = value;

			/// Set nothing for error message
			validationErrorMessage = null;

			return true;
		}
		#endregion

	}
}
