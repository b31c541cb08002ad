/*
 * Shows a single-choice list of payment types inside a presenter that closes on tap and uses a 500
 * by 250 size in landscape. Both constructors set up the presenter, Initialize configures list
 * interaction after the base setup, and a "Close" property change from the view model finishes the
 * hosting activity.
 */
using cyleTec.ViewModels;
using cyleTec.ViewModels.CheckOut;
using Android.App;
using Android.Runtime;
using Android.Views;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Size = System.Drawing.Size;
using System.ComponentModel;
using cyleTec.Core.BindingProviders;
using cyleTec;


namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(PaymentTypeListBindingProvider))]
    public class iSellerPayListFragment : RecyclerViewFragment<ISellerPayListViewModel>
    {
        public iSellerPayListFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// Runtime constructor used when Android wraps an existing Java object; it also calls
        /// InitializePresenter so recreated instances keep the same presenter settings.
        /// </summary>
        public iSellerPayListFragment(System.IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.Filter_ListView; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.SettingsTextListView; }
        }       

        protected override void Initialize()
        {
            base.Initialize();
            
            this.InteractionMode = ListViewInteraction.Both;

            this.ChoiceInputMode = ChoiceInputMode.Single;           

            this.ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(settings =>
            {
                settings.DismissOnTap = true;
                settings.PreferredContentSizeLandscape = new Size(500, 250);
            });
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // The view model signals closing through a property named "Close"; any other name
            // leaves the activity open.
            if (e.PropertyName == "Close")
            {
                Activity.Finish();
            }
        }      
    }
}
