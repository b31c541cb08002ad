/*
 * Presents the store credit input form for StoreCreditInputViewModel as a pop-up. It uses only
 * presenter settings and a separator layout, with no binding provider, content layout or
 * Initialize override of its own.
 */
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;

using cyleTec.ViewModels;
using Android.Runtime;

namespace cymeTia.Phone.Android.Fragments
{
    public class StoreCreditInputFragment : Intersoft.Crosslight.Android.v7.FormFragment<StoreCreditInputViewModel>
    {
        public StoreCreditInputFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// Runtime constructor for wrapped Java instances; it applies the same presenter setting as
        /// the parameterless constructor.
        /// </summary>
        public StoreCreditInputFragment(System.IntPtr javaReference, JniHandleOwnership transfer)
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

        /// <summary>
        /// An outside tap closes the store credit input without applying anything.
        /// </summary>
        private void InitializePresenter()
        {
            this.ConfigurePresenter(settings =>
            {
                settings.DismissOnTap = true;
            });
        }
    }
}
