/*
 * Presents the on-account input form for OnAccountInputViewModel in a pop-up, configured only
 * through presenter settings and the separator layout, with no binding provider or content layout
 * of its own.
 */
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;

using cyleTec.ViewModels;
using Android.Runtime;

namespace cymeTia.Phone.Android.Fragments
{
    public class OnAccountInputFragment : Intersoft.Crosslight.Android.v7.FormFragment<OnAccountInputViewModel>
    {
        public OnAccountInputFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// Runtime constructor for instances wrapped from a Java handle; it applies the same
        /// presenter settings as the parameterless one.
        /// </summary>
        public OnAccountInputFragment(System.IntPtr javaReference, JniHandleOwnership transfer)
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
        /// An outside tap closes the input; no separator is shown, unlike the discount and tax
        /// inputs.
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
