using Jalbetia.UI.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;

namespace Jalbetia.UI.Components
{
	/// <summary>
	/// Dropdown bound to a string field of the cascading EditContext. The child content supplies
	/// the option elements. The label is marked required when the bound model property carries
	/// RequiredAttribute.
	/// </summary>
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
		/// Returns null rather than a class name, so a label that is not required gets
		/// "b-form-label " with a trailing space.
		/// </summary>
		private string IsRequiredCssClass() => IsRequired || Required == true ? "is-required" : null;

		/// <summary>
		/// Exactly one of the three branches renders, chosen by Label and FloatingLabel. Each
		/// branch has its own fixed sequence numbers, so the diff treats a change of branch as new
		/// elements. Keep the numbers unique and constant when editing.
		/// </summary>
		protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder_Jalbetia_UI_Components_FormSelect)
		{
			// The floating layout puts the select before its label inside one wrapper and links
			// them only through for and Id, so Id must be set for the label to point at the
			// select.
			if (!string.IsNullOrWhiteSpace(Label) && FloatingLabel)
			{
				__builder_Jalbetia_UI_Components_FormSelect.OpenElement(0, "div");
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(1, "class", "b-form-floating");
				__builder_Jalbetia_UI_Components_FormSelect.OpenElement(2, "select");
				// CssClass is the validation state class from the EditContext. For example, Class
				// "wide" on an edited invalid field gives "b-form-control wide modified invalid".
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(3, "class", "b-form-control " + Class + " " + CssClass);
				// Handlers are attached even when the parent passes none, and an unset callback
				// does nothing when invoked. Passing this as receiver re-renders this component
				// after the handler runs.
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(4, "oninput", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, OnInput));
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(5, "onblur", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.FocusEventArgs>(this, OnBlur));
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(6, "onfocus", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.FocusEventArgs>(this, OnFocus));
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(7, "id", Id);
				// A null attribute value is left out. A bool renders as a bare attribute when true
				// and is left out when false, so an unset Disabled or ReadOnly adds nothing.
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(8, "disabled", Disabled);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(9, "min", Min);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(10, "minlength", MinLength);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(11, "max", Max);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(12, "maxlength", MaxLength);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(13, "name", Name);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(14, "pattern", Pattern);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(15, "placeholder", Placeholder);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(16, "readonly", ReadOnly);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(17, "style", Style);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(18, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(CurrentValue));
				// The binder writes CurrentValue directly, which notifies the EditContext of the
				// field change and raises ValueChanged. The oninput handler above still fires
				// separately for OnInput.
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(19, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => CurrentValue = __value, CurrentValue));
				// Marks the onchange handler as the one that updates "value", so the renderer
				// keeps the DOM value and the tracked value in step.
				__builder_Jalbetia_UI_Components_FormSelect.SetUpdatesAttributeName("value");
				__builder_Jalbetia_UI_Components_FormSelect.AddContent(20, ChildContent);
				__builder_Jalbetia_UI_Components_FormSelect.CloseElement();
				__builder_Jalbetia_UI_Components_FormSelect.AddMarkupContent(21, "\r\n\t\t");
				__builder_Jalbetia_UI_Components_FormSelect.OpenElement(22, "label");
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(23, "for", Id);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(24, "class", "b-form-label " + IsRequiredCssClass());
				__builder_Jalbetia_UI_Components_FormSelect.AddContent(25, Label);
				__builder_Jalbetia_UI_Components_FormSelect.CloseElement();
				__builder_Jalbetia_UI_Components_FormSelect.CloseElement();
			}


			if (!string.IsNullOrWhiteSpace(Label) && !FloatingLabel)
			{
				// The outer label wraps both the text and the select, so clicking the text focuses
				// the select without needing an Id.
				__builder_Jalbetia_UI_Components_FormSelect.OpenElement(26, "label");
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(27, "class", "b-form-label-outer");
				__builder_Jalbetia_UI_Components_FormSelect.OpenElement(28, "span");
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(29, "class", "b-form-label " + IsRequiredCssClass());
				__builder_Jalbetia_UI_Components_FormSelect.AddContent(30, Label);
				__builder_Jalbetia_UI_Components_FormSelect.CloseElement();
				__builder_Jalbetia_UI_Components_FormSelect.AddMarkupContent(31, "\r\n\t\t\t");
				__builder_Jalbetia_UI_Components_FormSelect.OpenElement(32, "select");
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(33, "class", "b-form-control " + Class + " " + CssClass);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(34, "oninput", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, OnInput));
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(35, "onblur", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.FocusEventArgs>(this, OnBlur));
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(36, "onfocus", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.FocusEventArgs>(this, OnFocus));
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(37, "id", Id);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(38, "disabled", Disabled);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(39, "min", Min);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(40, "minlength", MinLength);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(41, "max", Max);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(42, "maxlength", MaxLength);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(43, "name", Name);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(44, "pattern", Pattern);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(45, "placeholder", Placeholder);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(46, "readonly", ReadOnly);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(47, "style", Style);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(48, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(CurrentValue));
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(49, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => CurrentValue = __value, CurrentValue));
				__builder_Jalbetia_UI_Components_FormSelect.SetUpdatesAttributeName("value");
				__builder_Jalbetia_UI_Components_FormSelect.AddContent(50, ChildContent);
				__builder_Jalbetia_UI_Components_FormSelect.CloseElement();
				__builder_Jalbetia_UI_Components_FormSelect.CloseElement();
			}

			// With no label, or a label of only whitespace, only the bare select is rendered.
			if (string.IsNullOrWhiteSpace(Label))
			{

				__builder_Jalbetia_UI_Components_FormSelect.OpenElement(51, "select");
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(52, "class", "b-form-control " + Class + " " + CssClass);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(53, "oninput", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.ChangeEventArgs>(this, OnInput));
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(54, "onblur", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.FocusEventArgs>(this, OnBlur));
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(55, "onfocus", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.FocusEventArgs>(this, OnFocus));
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(56, "id", Id);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(57, "disabled", Disabled);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(58, "min", Min);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(59, "minlength", MinLength);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(60, "max", Max);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(61, "maxlength", MaxLength);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(62, "name", Name);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(63, "pattern", Pattern);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(64, "placeholder", Placeholder);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(65, "readonly", ReadOnly);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(66, "style", Style);
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(67, "value", Microsoft.AspNetCore.Components.BindConverter.FormatValue(CurrentValue));
				__builder_Jalbetia_UI_Components_FormSelect.AddAttribute(68, "onchange", Microsoft.AspNetCore.Components.EventCallback.Factory.CreateBinder(this, __value => CurrentValue = __value, CurrentValue));
				__builder_Jalbetia_UI_Components_FormSelect.SetUpdatesAttributeName("value");
				__builder_Jalbetia_UI_Components_FormSelect.AddContent(69, ChildContent);
				__builder_Jalbetia_UI_Components_FormSelect.CloseElement();

			}
		}

		#region Construct

		/// <summary>
		/// Runs once, so IsRequired reflects the model at first render and is not recomputed if the
		/// bound expression or model changes later.
		/// </summary>
		protected override void OnInitialized()
		{
			Type? model = EditContext.Model?.GetType();
			// GetProperty finds only a public property of this name on the model type. A missing
			// model or a name that is not such a property leaves field null and IsRequired false.
			PropertyInfo? field = model?.GetProperty(FieldIdentifier.FieldName);

			// SingleOrDefault suits RequiredAttribute, which cannot be applied twice to one
			// member.
			RequiredAttribute? required = (RequiredAttribute?)field?.GetCustomAttributes(typeof(RequiredAttribute), false).SingleOrDefault();

			if (required != null)
				IsRequired = true;

			base.OnInitialized();
		}

		#endregion

		#region Form FormSelect

		/// <summary>
		/// Every string is accepted unchanged, null included, so this never produces a parse error
		/// message.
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
