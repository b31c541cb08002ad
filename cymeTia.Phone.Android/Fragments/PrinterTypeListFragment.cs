/*
 * Shows a searchable, single-choice list of printer types with plain cells and separators, inside
 * a presenter dismissed on tap and sized 500 by 250 in landscape on tablets. It reuses the
 * Filter_ListView content and SettingsTextListView item layouts of the payment-type list, and
 * finishes the hosting activity when the view model raises "Close".
 */
using cyleTec.ViewModels;
using Android.App;
using Android.Runtime;
using Android.Views;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Size = System.Drawing.Size;
using System.ComponentModel;
using cyleTec.Core.ViewModels;
using Android.Support.V7.Widget;
using cyleTec.Core.BindingProviders;
using cyleTec;


namespace cymeTia.Phone.Android.Fragments
{
    [ImportBinding(typeof(PrinterTypeListBindingProvider))]
    public class PrinterTypeListFragment : SearchableRecyclerViewFragment<PrinterTypeListViewModel>
    {
        public PrinterTypeListFragment()
        {
            InitializePresenter();
        }

        public PrinterTypeListFragment(System.IntPtr javaReference, JniHandleOwnership transfer)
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

            this.InteractionMode = ListViewInteraction.Choice;

            this.ChoiceInputMode = ChoiceInputMode.Single;

            // Plain cell style is set only here among the list fragments.
            this.CellStyle = CellStyle.Plain;

			this.ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(settings =>
            {
                settings.DismissOnTap = true;
                // Phones keep only DismissOnTap; the 500 by 250 landscape size applies when the
                // device reports Tablet.
                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    settings.DismissOnTap = true;
                    settings.PreferredContentSizeLandscape = new Size(500, 250);
                }
            });
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            base.OnViewModelPropertyChanged(e);

            // Any property name other than "Close" is ignored here after the base handler runs.
            if (e.PropertyName == "Close")
            {
                Activity.Finish();
            }
        }  
    }
}
