using Intersoft.Crosslight.Android;

namespace Intersoft.Crosslight.UI.Android
{
    /// <summary>
    /// The binding adapter of a signature pad: besides what any view binds, its signature (ImageSource, two-way),
    /// which the pad keeps as its SignatureByte (found through the pad's metadata, as for any control).
    /// </summary>
    public class SignaturePadViewBindingAdapter : ViewBindingAdapter
    {
        public SignaturePadViewBindingAdapter()
        {
            AddSupportedProperty(BindableProperties.ImageSourceProperty, true, true);
        }
    }
}
