/*
 * Shows peripherals as a single-choice list in a presenter dismissed on tap, with a 500 by 250
 * landscape size on tablets only. Bindings come from the provider named in the ImportBinding
 * attribute, items use the PeripheralListView layout, and both constructors apply the presenter
 * settings.
 */
using cyleTec.ViewModels;
using Android.App;
using Android.Runtime;
using Android.Views;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Size = System.Drawing.Size;
using cyleTec;
using iSeller = cyleTec;


namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(iSeller.Core.BindingProviders.OrderListStatusFilterBindingProvider))]
    public class PeripheralListFragment : RecyclerViewFragment<PeripheralListViewModel>
    {
        public PeripheralListFragment()
        {
            InitializePresenter();
        }

        public PeripheralListFragment(System.IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.PeripheralListView; }
        }
       

        private void InitializePresenter()
        {
            this.ConfigurePresenter(settings =>
            {
                settings.DismissOnTap = true;
                // Device kind is checked when the presenter is configured; only tablets get the
                // landscape size, while phones keep DismissOnTap alone.
                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    settings.DismissOnTap = true;
                    settings.PreferredContentSizeLandscape = new Size(500, 250);
                }
            });
        }

        protected override void Initialize()
        {
            base.Initialize();

            // Choice alone, unlike the payment-type list's Both, with Single limiting selection to
            // one peripheral.
            this.InteractionMode = ListViewInteraction.Choice;          

            this.ChoiceInputMode = ChoiceInputMode.Single;
        }    
    }
}
