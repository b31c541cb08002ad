// Stand-in for the Android platform (Mono.Android): a plain replacement of the host program, see README.
namespace Android.Widget
{
    public partial interface ISpinnerAdapter : IAdapter
    {
        global::Android.Views.View GetDropDownView(int position, global::Android.Views.View convertView, global::Android.Views.ViewGroup parent);
    }
}
