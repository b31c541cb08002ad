/*
 * Fragment showing the fatal error screen from the fatalError layout through the imported fatal
 * error bindings. Both constructors configure its presenter so that a tap does not dismiss it.
 */
using cyleTec;
using cyleTec.ViewModels;

using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;

namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(FatalErrorBindingProvider))]
    public class FatalErrorFragment : Intersoft.Crosslight.Android.v7.Fragment<FatalErrorViewModel>
    {
        public FatalErrorFragment()
        {
            // Presenter setup runs in both constructors, so the setting holds however the fragment
            // is created.
            this.InitializePresenter();
        }

        public FatalErrorFragment(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            this.InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get
            {
                return Resource.Layout.fatalError;
            }
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                // With tap dismissal off, the error cannot be closed by touching the screen.
                o.DismissOnTap = false;
            });
        }
    }
}
