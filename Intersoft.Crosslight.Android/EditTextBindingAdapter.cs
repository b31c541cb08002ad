using Intersoft.Crosslight.Android.BindingAdapters;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// Represents a <see cref="TextViewBindingAdapter"/> that handles the <see cref="global::Android.Widget.EditText"/>
    /// data-binding operations: its text is typed by the user, so Text is written back to the source.
    /// </summary>
    public class EditTextBindingAdapter : TextViewBindingAdapter
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EditTextBindingAdapter"/>.
        /// </summary>
        public EditTextBindingAdapter()
        {
            AddSupportedProperty(BindableProperties.TextProperty, true, true);
        }

        /// <summary>
        /// Supplies the EditText context, which writes the text back on focus loss or on each
        /// change, as the binding's update trigger says.
        /// </summary>
        internal override BindingAdapterContext ResolveContext()
        {
            return new EditTextBindingAdapterContext();
        }
    }
}
