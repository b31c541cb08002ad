/*
 * Shows the payment-success form with SeparatorCell separators in a presenter that a tap does not
 * dismiss. Both constructors apply that setting, so an instance recreated by the runtime behaves
 * the same.
 */
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android;
using cyleTec.ViewModels;
using Android.App;
using Android.OS;
using Android.Runtime;


namespace cymeTia.Phone.Android.Fragments
{
    public class ISellerPaySuccesfullFragment : Intersoft.Crosslight.Android.v7.FormFragment<ISellerPaySuccesfullViewModel>
    {
        public ISellerPaySuccesfullFragment()
        {
            InitializePresenter();
        }

        public ISellerPaySuccesfullFragment(System.IntPtr javaReference, JniHandleOwnership transfer)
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
                // False keeps the success form open on tap; unlike the signature form,
                // DisableBackButton is not overridden here.
                settings.DismissOnTap = false;
            });
        }
    }
}
