/*
 * Groups one item row's container with its title and value text views so code can reach them
 * together.
 */
namespace cymeTia.Phone.Android.Fragments
{
    using global::Android.Widget;

    public class AdditionalChargeItemLayout
    {
        public LinearLayout Container { get; set; }
        public TextView TitleLabel { get; set; }
        public TextView ValueLabel { get; set; }
    }
}
