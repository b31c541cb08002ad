/*
 * Lists peripheral statuses with a footer view, deletable rows and separators, inside a presenter
 * dismissed on tap that uses 600 by 450 in landscape on tablets. Both constructors configure the
 * presenter, Initialize sets list behaviour after the base setup, and a "Close" property change
 * finishes the hosting activity.
 */
using cyleTec.ViewModels;
using Android.Runtime;
using Android.Views;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Size = System.Drawing.Size;
using System.ComponentModel;
using iSeller = cyleTec;


namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(iSeller.Core.BindingProviders.PeripheralStatusBindingProvider))]
    public class PeripheralStatusListFragment : RecyclerViewFragment<PeripheralStatusListViewModel>
    {
        public PeripheralStatusListFragment()
        {
            InitializePresenter();
        }

        public PeripheralStatusListFragment(System.IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        /// <summary>
        /// The footer uses its own PeripheralStatusFooterView layout below the
        /// PeripheralStatusListView rows.
        /// </summary>
        protected override int FooterLayoutId
        {
            get { return Resource.Layout.PeripheralStatusFooterView; }
        }

        protected override int ItemLayoutId
        {
            get { return Resource.Layout.PeripheralStatusListView; }
        }

        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = ListViewInteraction.Both;

            // Only Delete is enabled among the editing options.
            this.EditingOptions = EditingOptions.Delete;

            this.ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(settings =>
            {
                settings.DismissOnTap = true;
                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    settings.DismissOnTap = true;
                    // Larger than the other list presenters' 500 by 250, and set only on tablets.
                    settings.PreferredContentSizeLandscape = new Size(600, 450);
                }
            });
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // The view model requests closing by raising PropertyChanged for "Close"; the whole
            // activity is finished.
            if (e.PropertyName == "Close")
            {
                Activity.Finish();
            }
        }     
    }
}
