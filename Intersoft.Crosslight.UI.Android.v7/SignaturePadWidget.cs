using Android.Content;
using Android.Runtime;
using Android.Support.V4.App;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android.Views;
using Intersoft.Crosslight.Forms;

namespace Intersoft.Crosslight.UI.Android.v7
{
    /// <summary>
    /// Represents a signature pad widget.
    /// </summary>
    public class SignaturePadWidget : Intersoft.Crosslight.UI.Android.SignaturePadWidget
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SignaturePadWidget"/> class.
        /// </summary>
        /// <param name="context">The context.</param>
        /// <param name="property">The property.</param>
        /// <param name="widgetSettings">The widget settings.</param>
        public SignaturePadWidget(Context context, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(context, property, widgetSettings)
        {

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SignaturePadWidget"/> class.
        /// </summary>
        /// <param name="fragment">The fragment.</param>
        /// <param name="property">The property.</param>
        /// <param name="widgetSettings">The widget settings.</param>
        public SignaturePadWidget(Fragment fragment, PropertyDefinition property, WidgetSettings widgetSettings = null)
            : base(fragment, property, widgetSettings)
        {
        }

        #endregion
    }

}
