using System;

using Android.Content;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Android.Util;
using Android.Graphics;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android.Views
{
    /// <summary>
    /// Represents a form component responsible for rendering a Checkbox widget.
    /// </summary>
    public class CheckBoxWidget : FormComponentBase
    {
        #region Constructors

        /// <summary>
        /// Creates a new <see cref="CheckBoxWidget" /> instance.
        /// </summary>
        /// <param name="context">The application <see cref="Context">context</see>.</param>
        public CheckBoxWidget(Context context)
            : base(context)
        {
        }

        /// <summary>
        /// Creates a new <see cref="CheckBoxWidget" /> instance.
        /// </summary>
        /// <param name="context">The application <see cref="Context">context</see>.</param>
        /// <param name="attrs">The control <see cref="IAttributeSet">attributes</see> defined in the XML markup.</param>
        public CheckBoxWidget(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        /// <summary>
        /// Creates a new <see cref="CheckBoxWidget" /> instance.
        /// </summary>
        /// <param name="context">The application <see cref="Context">context</see>.</param>
        /// <param name="attrs">The control <see cref="IAttributeSet">attributes</see> defined in the XML markup.</param>
        /// <param name="defStyle">The custom style defined in the XML theme.</param>
        public CheckBoxWidget(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }

        public CheckBoxWidget(IntPtr javaReference, JniHandleOwnership transfer) 
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new <see cref="CheckBoxWidget" /> instance.
        /// </summary>
        /// <param name="context">The application <see cref="Context">context</see>.</param>
        /// <param name="property">The <see cref="PropertyDefinition">property</see> attribute that specifies the property presented by this component.</param>
        /// <param name="widgetSettings">The <see cref="WidgetSettings">settings</see> specified for the this component.</param>
        public CheckBoxWidget(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(context, property, widgetSettings)
        {
        }

        /// <summary>
        /// Creates a new <see cref="CheckBoxWidget" /> instance.
        /// </summary>
        /// <param name="fragment">The <see cref="Fragment">fragment</see> where the component is rendered.</param>
        /// <param name="property">The <see cref="PropertyDefinition">property</see> attribute that specifies the property presented by this component.</param>
        /// <param name="widgetSettings">The <see cref="WidgetSettings">settings</see> specified for the this component.</param>
        public CheckBoxWidget(Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings)
        {
        }

        #endregion

        #region FormComponentBase Members

        /// <summary>
        /// Implements the logic needed to bind the editor for this component.
        /// </summary>
        public override void ApplyBinding()
        {
            // The editor must be a ViewGroup containing a CheckBox named "CheckBoxWidget";
            // otherwise binding is skipped.
            ViewGroup view = this.Editor as ViewGroup;
            if (view == null)
                return;

            CheckBox checkBox = view.FindName<CheckBox>("CheckBoxWidget");

            if (checkBox != null)
            {
                // The checked state is two-way bound to the property through IsCheckedProperty.
                ConfigureBinding(checkBox, BindableProperties.IsCheckedProperty);
                // Enabled is set after the binding, so the attribute's IsEnabled decides the
                // starting state.
                if (EditorAttribute != null)
                    checkBox.Enabled = EditorAttribute.IsEnabled;
            }

            // View is assigned even when the checkbox was not found, so it can be null.
            this.View = checkBox;
        }

        /// <summary>
        /// Only the background colour is applied to the checkbox; padding and font settings are not
        /// used here.
        /// </summary>
        protected override void ApplyEditorUIMetadata(UIEditorDefinition editorDefinition)
        {
            base.ApplyEditorUIMetadata(editorDefinition);

            EditorAppearanceAttribute editorAppearance = editorDefinition.AppearanceMetadata as EditorAppearanceAttribute;
            // Without editor appearance metadata there is nothing to apply beyond what the base
            // class did.
            if (editorAppearance == null)
                return;

            CheckBox checkBox = this.Editor.FindName<CheckBox>("CheckBoxWidget");

            if ((checkBox != null) && (editorAppearance.HasValue(AppearanceAttribute.BackgroundColorProperty)))
                checkBox.SetBackgroundColor(ColorUtility.ParseColor(editorAppearance.BackgroundColor));
        }

        /// <summary>
        /// Implements the logic for creating the editor for this component.
        /// </summary>
        /// <returns>A view representing the just created editor.</returns>
        protected override View CreateEditor()
        {
            return InflateLayout(Resource.Layout.checkboxwidget);
        }

        #endregion
    }
}
