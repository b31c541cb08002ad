using System;
using Android.Content;
using Android.Content.Res;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Forms;
using Intersoft.Crosslight.Utilities;
using Android.Widget;

namespace Intersoft.Crosslight.Android.Views
{
	/// <summary>
	/// A component that represents a <see cref="NumericStepper"/> widget.
	/// </summary>
	public class NumericStepperWidget : FormComponentBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="NumericStepperWidget"/> class.
		/// </summary>
		/// <param name="context">The context.</param>
		public NumericStepperWidget(Context context)
			: base(context)
		{
			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NumericStepperWidget"/> class.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="attrs">The attributes.</param>
		public NumericStepperWidget(Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NumericStepperWidget"/> class.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="attrs">The attributes.</param>
		/// <param name="defStyle">The default style.</param>
		public NumericStepperWidget(Context context, IAttributeSet attrs, int defStyle)
			: base(context, attrs, defStyle)
		{
			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NumericStepperWidget"/> class.
		/// </summary>
		/// <param name="javaReference">The java reference.</param>
		/// <param name="transfer">The transfer.</param>
		public NumericStepperWidget(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NumericStepperWidget" /> class.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="property">The property.</param>
		/// <param name="widgetSettings">The widget <see cref="Intersoft.Crosslight.Android.WidgetSettings"/> to use to override the defaults.</param>
		public NumericStepperWidget(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
			: base(context, property, widgetSettings)
		{

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="NumericStepperWidget" /> class.
		/// </summary>
		/// <param name="fragment">The fragment.</param>
		/// <param name="property">The property.</param>
		/// <param name="widgetSettings">The widget <see cref="Intersoft.Crosslight.Android.WidgetSettings"/> to use to override the defaults.</param>
		public NumericStepperWidget(Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
			: base(fragment, property, widgetSettings)
		{

		}

		#endregion

		#region Methods

		/// <summary>
		/// Configures the editor with bindings.
		/// </summary>
		public override void ApplyBinding()
		{
			// The stepper is looked up in the inflated editor; with no editor or no child, View is
			// set to null.
			var numericStepper = this.NumericStepper;

			while (numericStepper != null)
			{
				ConfigureBinding(numericStepper, BindableProperties.ValueProperty);

				if (RangeInputAttribute != null)
				{
					// Only int bounds are applied; bounds of any other numeric type are ignored.
					if (RangeInputAttribute.MaxValue != null)
						if (RangeInputAttribute.MaxValue is int)
							numericStepper.MaxValue = (int) RangeInputAttribute.MaxValue;

					if (RangeInputAttribute.MinValue != null)
						if (RangeInputAttribute.MinValue is int)
							numericStepper.MinValue = (int) RangeInputAttribute.MinValue;
				}

				while (EditorAttribute != null)
				{
					numericStepper.Enabled = EditorAttribute.IsEnabled;
					break;
				}
				break;
			}

			View = numericStepper;
		}

		/// <summary>
		/// Sets metadata attributes related to appearance of editor.
		/// </summary>
		/// <param name="editorDefinition">UI information about the editor.</param>
		protected override void ApplyEditorUIMetadata(UIEditorDefinition editorDefinition)
		{
			// Also apply the editor specific metadata
			base.ApplyEditorUIMetadata(editorDefinition);

			var numericStepper = this.NumericStepper;

			var appearance = editorDefinition.AppearanceMetadata as EditorAppearanceAttribute;
			
			while (numericStepper != null && appearance != null)
			{
				// Appearance padding is in dp; for example 8 dp on a density 2 screen would become
				// 16 pixels.
				var paddingLeft = AndroidUtility.ConvertDpToPixel(appearance.PaddingLeft);
				var paddingTop = AndroidUtility.ConvertDpToPixel(appearance.PaddingTop);
				var paddingRight = AndroidUtility.ConvertDpToPixel(appearance.PaddingRight);
				var paddingBottom = AndroidUtility.ConvertDpToPixel(appearance.PaddingBottom);
				numericStepper.SetPadding(paddingLeft, paddingTop, paddingRight, paddingBottom);

				// The background is changed only when a color was set explicitly, so the layout
				// default is kept otherwise.
				while (appearance.HasValue(AppearanceAttribute.BackgroundColorProperty))
				{
					numericStepper.SetBackgroundColor(ColorUtility.ParseColor(appearance.BackgroundColor));
					break;
				}

				break;
			}
		}

		/// <summary>
		/// Creates the editor.
		/// </summary>
		/// <returns>An object that represents an editor.</returns>
		protected override global::Android.Views.View CreateEditor()
		{
			return InflateLayout(Resource.Layout.numericstepperwidget);
		}
		#endregion

		#region Internal Properties

		private NumericStepper NumericStepper
		{
			get
			{
			    var editor = this.Editor;

				while (editor != null)
				{
					// Relies on the inflated numericstepperwidget layout holding a child named
					// "NumericStepper".
					return editor.FindName<NumericStepper>("NumericStepper");
				}

				return null;
			}
		}
		#endregion
	}
}
