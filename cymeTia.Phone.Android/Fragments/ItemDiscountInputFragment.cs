/*
 * Shows the item-discount input form as a presenter dismissed on tap, with SeparatorCell
 * separators between its sections.
 */
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android;
using cymeTia.Phone.Android.Activities;

using cyleTec.ViewModels.DialogPresenter;

namespace cymeTia.Phone.Android.Fragments
{
    public class ItemDiscountInputFragment : Intersoft.Crosslight.Android.v7.FormFragment<ItemDiscountInputViewModel>
    {
        public ItemDiscountInputFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// Runtime constructor for a Java object that already exists; it repeats
        /// InitializePresenter so recreated instances keep dismiss-on-tap and separators.
        /// </summary>
        public ItemDiscountInputFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        public override int SeparatorLayoutId
        {
            get
            {
                return Resource.Layout.SeparatorCell;
            }
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(settings =>
            {
                settings.DismissOnTap = true;
            });

            // ShowSeparator is set here, at construction, instead of in an Initialize override, so
            // both constructors turn separators on.
            this.ShowSeparator = true;
        }
    }
}
