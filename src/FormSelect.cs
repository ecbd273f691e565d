/*
 * Renders a string-bound HTML select that takes part in an EditForm. InputBase supplies the
 * EditContext, the FieldIdentifier of the bound property and CurrentValue, and this class only
 * draws markup around them. OnInitialized runs once and checks the model's type for a Required
 * attribute on the bound property. That result, or the Required parameter, decides whether the
 * label gets the "is-required" class. BuildRenderTree picks one of three layouts from Label and
 * FloatingLabel; each writes the same attributes on the select and routes its change event back
 * into CurrentValue, which parses through TryParseValueFromString.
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
	public class FormSelect: InputBase<string>
	{

		[Parameter]
		[EditorRequired]
		public RenderFragment ChildContent { get; set; }

		[Parameter]
		public string Class { get; set; }

		[Parameter]
		public bool? Disabled { get; set; }

		[Parameter]
		public string Feedback { get; set; }

		[Parameter]
		public bool FloatingLabel { get; set; } = false;

		[Parameter]
		public string Id { get; set; }

		[Parameter]
		public string Label { get; set; }
		[Parameter]
		public bool? Required { get; set; } = false;
		/// <summary>
		/// Set only by OnInitialized when the bound model property carries [Required].
		/// IsRequiredCssClass combines it with the Required parameter, so either one marks the
		/// label.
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
		public string Pattern { get; set; }

		[Parameter]
		public string Placeholder { get; set; }

		[Parameter]
		public bool? ReadOnly { get; set; }


		[Parameter]
		public Sizes? Size { get; set; }

		[Parameter]
		public string Style { get; set; }


		// EVENTS
		[Parameter]
		public EventCallback<ChangeEventArgs> OnInput { get; set; }
		[Parameter]
		public EventCallback<FocusEventArgs> OnBlur { get; set; }
		[Parameter]
		public EventCallback<FocusEventArgs> OnFocus { get; set; }
		/// <summary>
		/// Returns null when neither source asks for it, so a label class such as "b-form-label " +
		/// this ends in a trailing space rather than any extra text.
		/// </summary>
		private string IsRequiredCssClass() => IsRequired || Required == true ? "is-required" : null;

		protected override void BuildRenderTree(RenderTreeBuilder builder)
		{
			// The three if blocks test Label and FloatingLabel so that exactly one runs: a
			// non-blank Label with FloatingLabel, a non-blank Label without it, or a blank or null
			// Label. Each layout uses its own range of sequence numbers (0–25, 26–50, 51–69), so
			// the render diff never matches frames from one layout against another.
			if (!string.IsNullOrWhiteSpace(Label) && FloatingLabel)
			{
				builder.OpenElement(0, "div");
				// In the floating layout the select comes first and the label follows it inside
				// the wrapper. The label's for attribute points at Id, so Id must be set for the
				// label to attach to the select.
				builder.AddAttribute(1, "class", "b-form-floating");
				builder.OpenElement(2, "select");
				// CssClass comes from InputBase and carries the EditContext validation-state
				// classes for the field. With Class "wide" the attribute reads "b-form-control
				// wide " followed by those classes; a null Class leaves a double space.
				builder.AddAttribute(3, "class", "b-form-control " + Class + " " + CssClass);
				// The input, blur and focus events are only forwarded to the parent's callbacks,
				// and an unset callback does nothing when invoked. The bound value changes only
				// through onchange below.
				builder.AddAttribute(4, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, OnInput));
				builder.AddAttribute(5, "onblur", EventCallback.Factory.Create<FocusEventArgs>(this, OnBlur));
				builder.AddAttribute(6, "onfocus", EventCallback.Factory.Create<FocusEventArgs>(this, OnFocus));
				builder.AddAttribute(7, "id", Id);
				builder.AddAttribute(8, "disabled", Disabled);
				builder.AddAttribute(9, "min", Min);
				builder.AddAttribute(10, "minlength", MinLength);
				builder.AddAttribute(11, "max", Max);
				builder.AddAttribute(12, "maxlength", MaxLength);
				builder.AddAttribute(13, "name", Name);
				builder.AddAttribute(14, "pattern", Pattern);
				builder.AddAttribute(15, "placeholder", Placeholder);
				builder.AddAttribute(16, "readonly", ReadOnly);
				builder.AddAttribute(17, "style", Style);
				builder.AddAttribute(18, "value", BindConverter.FormatValue(CurrentValue));
				// The binder receives the chosen option's string and assigns CurrentValue, which
				// InputBase turns into ValueChanged and field validation. SetUpdatesAttributeName
				// tells the renderer that this handler updates "value", so the DOM value stays in
				// step with CurrentValue.
				builder.AddAttribute(19, "onchange", EventCallback.Factory.CreateBinder(this, __value => CurrentValue = __value, CurrentValue));
				builder.SetUpdatesAttributeName("value");
				builder.AddContent(20, ChildContent);
				builder.CloseElement();
				builder.AddMarkupContent(21, "\r\n\t\t");
				builder.OpenElement(22, "label");
				builder.AddAttribute(23, "for", Id);
				builder.AddAttribute(24, "class", "b-form-label " + IsRequiredCssClass());
				builder.AddContent(25, Label);
				builder.CloseElement();
				builder.CloseElement();
			}


			if (!string.IsNullOrWhiteSpace(Label) && !FloatingLabel)
			{
				// In the plain labelled layout the label element wraps both the caption span and
				// the select, so clicking the caption focuses the select without relying on Id.
				builder.OpenElement(26, "label");
				builder.AddAttribute(27, "class", "b-form-label-outer");
				builder.OpenElement(28, "span");
				builder.AddAttribute(29, "class", "b-form-label " + IsRequiredCssClass());
				builder.AddContent(30, Label);
				builder.CloseElement();
				builder.AddMarkupContent(31, "\r\n\t\t\t");
				builder.OpenElement(32, "select");
				builder.AddAttribute(33, "class", "b-form-control " + Class + " " + CssClass);
				builder.AddAttribute(34, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, OnInput));
				builder.AddAttribute(35, "onblur", EventCallback.Factory.Create<FocusEventArgs>(this, OnBlur));
				builder.AddAttribute(36, "onfocus", EventCallback.Factory.Create<FocusEventArgs>(this, OnFocus));
				builder.AddAttribute(37, "id", Id);
				builder.AddAttribute(38, "disabled", Disabled);
				builder.AddAttribute(39, "min", Min);
				builder.AddAttribute(40, "minlength", MinLength);
				builder.AddAttribute(41, "max", Max);
				builder.AddAttribute(42, "maxlength", MaxLength);
				builder.AddAttribute(43, "name", Name);
				builder.AddAttribute(44, "pattern", Pattern);
				builder.AddAttribute(45, "placeholder", Placeholder);
				builder.AddAttribute(46, "readonly", ReadOnly);
				builder.AddAttribute(47, "style", Style);
				builder.AddAttribute(48, "value", BindConverter.FormatValue(CurrentValue));
				builder.AddAttribute(49, "onchange", EventCallback.Factory.CreateBinder(this, __value => CurrentValue = __value, CurrentValue));
				builder.SetUpdatesAttributeName("value");
				builder.AddContent(50, ChildContent);
				builder.CloseElement();
				builder.CloseElement();
			}

			if (string.IsNullOrWhiteSpace(Label))
			{

				// Without a label only the bare select is emitted, with the same attribute set as
				// the other two layouts.
				builder.OpenElement(51, "select");
				builder.AddAttribute(52, "class", "b-form-control " + Class + " " + CssClass);
				builder.AddAttribute(53, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, OnInput));
				builder.AddAttribute(54, "onblur", EventCallback.Factory.Create<FocusEventArgs>(this, OnBlur));
				builder.AddAttribute(55, "onfocus", EventCallback.Factory.Create<FocusEventArgs>(this, OnFocus));
				builder.AddAttribute(56, "id", Id);
				builder.AddAttribute(57, "disabled", Disabled);
				builder.AddAttribute(58, "min", Min);
				builder.AddAttribute(59, "minlength", MinLength);
				builder.AddAttribute(60, "max", Max);
				builder.AddAttribute(61, "maxlength", MaxLength);
				builder.AddAttribute(62, "name", Name);
				builder.AddAttribute(63, "pattern", Pattern);
				builder.AddAttribute(64, "placeholder", Placeholder);
				builder.AddAttribute(65, "readonly", ReadOnly);
				builder.AddAttribute(66, "style", Style);
				builder.AddAttribute(67, "value", BindConverter.FormatValue(CurrentValue));
				builder.AddAttribute(68, "onchange", EventCallback.Factory.CreateBinder(this, __value => CurrentValue = __value, CurrentValue));
				builder.SetUpdatesAttributeName("value");
				builder.AddContent(69, ChildContent);
				builder.CloseElement();

			}
		}

		#region Construct

		protected override void OnInitialized()
		{
			// InputBase assigns EditContext and FieldIdentifier before this runs. The lookup is by
			// property name on the model's runtime type; for example, a binding to model.Country
			// checks the public Country property. If the model is null or has no such property,
			// field stays null and IsRequired stays false.
			Type? model = EditContext.Model?.GetType();
			PropertyInfo? field = model?.GetProperty(FieldIdentifier.FieldName);

			// RequiredAttribute allows only one instance per member, so SingleOrDefault yields
			// that instance or null.
			RequiredAttribute? required = (RequiredAttribute?)field?.GetCustomAttributes(typeof(RequiredAttribute), false).SingleOrDefault();

			if (required != null)
				IsRequired = true;

			base.OnInitialized();
		}

		#endregion

		#region Form FormSelect

		/// <summary>
		/// The bound type is string, so the posted text is taken as is and parsing never fails. Any
		/// rules on the value are left to the model's validation attributes through EditContext.
		/// </summary>
		protected override Boolean TryParseValueFromString(string value, out string result, out string validationErrorMessage)
		{
			/// Set select result
			result = value;

			/// Set nothing for error message
			validationErrorMessage = null;

			return true;
		}
		#endregion

	}
}
