/*
 * Builds a form editor for currency values on Android. The view comes from an inflated layout, its
 * text field is forced to numeric input, and the alignment and auto-resize attributes get empty
 * handlers. When binding is configured, the property's optional attributes are read once into
 * private properties and the value binding is set up. Max, min, format and reset-default bindings
 * are each added only when their attribute exists, and the update-source attribute then decides
 * whether the field's delayed binding is switched off.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Intersoft.Crosslight.UI.Core;

using AndroidApp = global::Android.App;
using AndroidSupport = global::Android.Support.V4;

using Activity = Android.App.Activity;
using Enum = Java.Lang.Enum;
using Java.Lang;
using Android.Graphics.Drawables;
using Android.Views.InputMethods;
using Android.Text;
using Android.Text.Method;
using View = Android.Views.View;
using Android.Support.V4.App;

namespace Intersoft.Crosslight.UI.Android.v7
{
    public class CurrencyEditorWidget : Intersoft.Crosslight.Android.Views.FormComponentBase
    {
        public CurrencyEditorWidget(Context context, Intersoft.Crosslight.Forms.PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings = null)
            : base(context, property, widgetSettings)
        {

		}

        public CurrencyEditorWidget(AndroidSupport::App.Fragment fragment, Intersoft.Crosslight.Forms.PropertyDefinition property, Intersoft.Crosslight.Android.Views.WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings)
        {

		}

		/// <summary>
		/// Returns null when the inflated root is not an EditText, because the as cast yields null
		/// instead of throwing.
		/// </summary>
		protected override TextView CreateTextView()
        {
            return InflateLayout(Resource.Layout.form_currency_editor_widget) as EditText;
        }

       

		public override bool IsTextFieldBasedEditor()
		{
			return true;
		}

		/// <summary>
		/// The isSecure flag is ignored here: the existing input type is kept and the number class
		/// and normal number variation are ORed onto it, so the field asks for numeric entry
		/// instead of masking its text.
		/// </summary>
		protected override void ProcessStringInputAttributeIsSecure(EditText editText, bool isSecure)
		{
			editText.InputType = editText.InputType | InputTypes.ClassNumber | InputTypes.NumberVariationNormal;
		}

		/// <summary>
		/// Empty override: no alignment from the attribute is applied to this field.
		/// </summary>
		protected override void ProcessStringInputAttributeAlignment(EditText editText, Forms.TextAlignment textAlignment)
		{
		}

		/// <summary>
		/// Empty override: the auto-resize attribute is not applied to this field either.
		/// </summary>
		protected override void ProcessStringInputAttributeAutoResize(EditText editText, bool isAutoResize)
		{
		}


        /// <summary>
        /// These are filled by ConfigureBinding; each one stays null when the property carries no
        /// such attribute.
        /// </summary>
        private ResetDefaultValueOnNumericInputBindingAttribute ResetDefaultValueOnNumericInputBindingAttribute { get; set; }
        private CurrencyEditorMaxValueBindingAttribute CurrencyEditorMaxValueBindingAttribute { get; set; }
        private CurrencyEditorMinValueBindingAttribute CurrencyEditorMinValueBindingAttribute { get; set; }
        private CurrencyEditorFormatBindingAttribute CurrencyEditorFormatBindingAttribute { get; set; }
        private CurrencyEditorUpdateSourceAttribute CurrencyEditorUpdateSourceAttribute { get; set; }

		protected override void ConfigureBinding(TextView textField)
		{
			ResetDefaultValueOnNumericInputBindingAttribute = GetAttribute<ResetDefaultValueOnNumericInputBindingAttribute>();
            CurrencyEditorMaxValueBindingAttribute = GetAttribute<CurrencyEditorMaxValueBindingAttribute>();
            CurrencyEditorMinValueBindingAttribute = GetAttribute<CurrencyEditorMinValueBindingAttribute>();
            CurrencyEditorFormatBindingAttribute = GetAttribute<CurrencyEditorFormatBindingAttribute>();
            CurrencyEditorUpdateSourceAttribute = GetAttribute<CurrencyEditorUpdateSourceAttribute>();

			// The value binding is set up unconditionally, before any of the optional bindings
			// below.
			ConfigureBinding(textField, Crosslight.BindableProperties.ValueProperty);

            if (ResetDefaultValueOnNumericInputBindingAttribute != null)
            {
                ConfigureBinding(textField, CurrencyEditorViewProperties.ResetDefaultValueOnNumericInputProperty, ResetDefaultValueOnNumericInputBindingAttribute);
            }
            if (CurrencyEditorMaxValueBindingAttribute != null)
            {
                ConfigureBinding(textField, CurrencyEditorViewProperties.MaxValueProperty, CurrencyEditorMaxValueBindingAttribute);
            }
            if (CurrencyEditorMinValueBindingAttribute != null)
            {
                ConfigureBinding(textField, CurrencyEditorViewProperties.MinValueProperty, CurrencyEditorMinValueBindingAttribute);
            }
            if (CurrencyEditorFormatBindingAttribute != null)
            {
                ConfigureBinding(textField, CurrencyEditorViewProperties.FormatProperty, CurrencyEditorFormatBindingAttribute);               
            }

            // The update-source rule applies only when the field is a CurrencyEditor; for any
            // other field, or with no attribute, DisableDelayBinding is left untouched.
            var editor = textField as CurrencyEditor;
            if (editor != null && CurrencyEditorUpdateSourceAttribute != null)
            {
                // An Immediate or OnEnterPress trigger sets the flag to true; any other trigger
                // sets it to false.
                editor.DisableDelayBinding = CurrencyEditorUpdateSourceAttribute.UpdateSourceTrigger == Crosslight.UpdateSourceTrigger.Immediate ||
                    CurrencyEditorUpdateSourceAttribute.UpdateSourceTrigger == Crosslight.UpdateSourceTrigger.OnEnterPress;
            }
        }
	}
}
