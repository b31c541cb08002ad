/*
 * Presents a boolean form property as an Android Switch inflated from the switch layout. Its
 * checked state is bound to the property and its enabled state comes from the editor attribute.
 * Editor metadata supplies padding, background colour and on/off labels. Both steps do nothing to
 * the control when Editor is null or has no view named "Switch".
 */
using System.ComponentModel;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Content.Res;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android.Views
{
	public class SwitchWidget : FormComponentBase
	{
	#region Public Constructors

		public SwitchWidget(Context context) : base(context) { }

		public SwitchWidget(Context context, IAttributeSet attrs) : base(context, attrs) { }

		public SwitchWidget(Context context, IAttributeSet attrs, int defStyle) 
			: base(context, attrs, defStyle) { }

		public SwitchWidget(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) 
			: base(javaReference, transfer) { }

		public SwitchWidget(Context context, PropertyDefinition property, 
			WidgetSettings widgetSettings = null) : base(context, property, widgetSettings) { }

		public SwitchWidget(global::Android.Support.V4.App.Fragment fragment, PropertyDefinition property, 
			WidgetSettings widgetSettings = null) : base(fragment, property, widgetSettings) { }

	#endregion

		/// <summary>
		/// Looked up by name on every access rather than cached, so it reflects the current Editor.
		/// </summary>
		global::Android.Widget.Switch Switch { 
			get { 
				var editor = Editor;
				if (editor != null)
					return editor.FindName<global::Android.Widget.Switch>("Switch");
				return null;
			}
		}

	#region Public Methods
		
		public override void ApplyBinding() 
		{
			var editor = Switch;
			if (editor != null) 
			{
				// Binds IsChecked through the base class's ConfigureBinding.
				ConfigureBinding(editor, BindableProperties.IsCheckedProperty);

				if (EditorAttribute != null)
					editor.Enabled = EditorAttribute.IsEnabled;
			}

			// View is assigned even when the switch was not found, in which case it becomes null.
			View = editor;
		}

		protected override void ApplyEditorUIMetadata(UIEditorDefinition editorDefinition)
		{
			base.ApplyEditorUIMetadata(editorDefinition);

			var editor = Switch;
			if (editor != null) 
			{
				var appearanceMetadata = editorDefinition.AppearanceMetadata 
					as EditorAppearanceAttribute;
				if (appearanceMetadata != null) 
				{
					var paddingLeft = AndroidUtility.ConvertDpToPixel(appearanceMetadata.PaddingLeft);
					var paddingTop = AndroidUtility.ConvertDpToPixel(appearanceMetadata.PaddingTop);
					var paddingRight = AndroidUtility.ConvertDpToPixel(appearanceMetadata.PaddingRight);
					var paddingBottom = AndroidUtility.ConvertDpToPixel(appearanceMetadata.PaddingBottom);
					editor.SetPadding(paddingLeft, paddingTop, paddingRight, paddingBottom);

					if (appearanceMetadata.HasValue(AppearanceAttribute.BackgroundColorProperty))
						editor.SetBackgroundColor(ColorUtility.ParseColor(appearanceMetadata.BackgroundColor));
				}

				// The labels are applied only when the appearance metadata is a
				// SwitchAppearanceAttribute; if it is not an EditorAppearanceAttribute at all, the
				// cast above gives null and this step is skipped too.
				var switchAppearance = appearanceMetadata as SwitchAppearanceAttribute;
				if (switchAppearance != null) 
				{
					editor.TextOff = switchAppearance.OffText;
					editor.TextOn = switchAppearance.OnText;
				}
			}
		}

		protected override View CreateEditor() 
		{
			return InflateLayout(Resource.Layout.switchwidget);
		}

	#endregion
	}
}
