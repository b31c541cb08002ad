using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.Android.Views
{
    /// <summary>
    /// A radio button widget used to display selection items with exclusive availability. The widget is created using
    /// a <see cref="PropertyDefinition"/> and applicable <see cref="WidgetSettings"/>.
    /// </summary>
    public class RadioButtonWidget : FormComponentBase
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of RadioButtonWidget class for a given <see cref="Context"/>. Added for Xamarin constructor support.
        /// </summary>
        /// <param name="context">The view context.</param>
        public RadioButtonWidget(Context context)
            : base(context)
        {
        }

        /// <summary>
        /// Initializes a new instance of RadioButtonWidget class for a given <see cref="Context"/> and set of attributes. Added for Xamarin constructor support.
        /// </summary>
        /// <param name="context">The view context.</param>
        /// <param name="attrs">The set of attributes.</param>
        public RadioButtonWidget(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        /// <summary>
        /// Initializes a new instance of RadioButtonWidget class for a given <see cref="Context"/> and set of attributes. Added for Xamarin constructor support.
        /// </summary>
        /// <param name="context">The view context.</param>
        /// <param name="attrs">The set of attributes.</param>
        /// <param name="defStyle">The style definition.</param>
        public RadioButtonWidget(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }

        /// <summary>
        /// Initializes a new instance of RadioButtonWidget class for the given Java object reference and the <see cref="JniHandleOwnership"/>
        /// that indicates how the Java object reference was acquired. Added for Xamarin constructor support.
        /// </summary>
        /// <param name="javaReference">The handle value.</param>
        /// <param name="transfer">The JNI handle ownership.</param>
        public RadioButtonWidget(System.IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Initializes a new instance of RadioButtonWidget class for a given <see cref="Context"/>, the <see cref="PropertyDefinition"/> and the optional widget settings.
        /// </summary>
        /// <param name="context">The view context.</param>
        /// <param name="property">The property definition used in creating the widget.</param>
        /// <param name="widgetSettings">The widget settings.</param>
        public RadioButtonWidget(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(context, property, widgetSettings)
        {
        }

        /// <summary>
        /// Initializes a new instance of RadioButtonWidget class for a given <see cref="Fragment"/>, the <see cref="PropertyDefinition"/> and the optional widget settings.
        /// </summary>
        /// <param name="fragment">The parent fragment.</param>
        /// <param name="property">The property definition used in creating the widget.</param>
        /// <param name="widgetSettings">The widget settings.</param>
        public RadioButtonWidget(global::Android.Support.V4.App.Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings)
        {

        }

        #endregion

        #region Binding

        /// <summary>
        /// Creates the binding for the widget. Currently not implemented on this platform.
        /// </summary>
        public override void ApplyBinding()
        {
            //Not supported currently.
        }

        #endregion

        #region FormComponentBase Overrides

        /// <summary>
        /// Returns the editor object that could be added as a content item.
        /// </summary>
        protected override View CreateEditor()
        {
            // There is no binding here, so this layout only displays.
            return InflateLayout(Resource.Layout.radiobuttonwidget);
        }

        #endregion
    }
}
