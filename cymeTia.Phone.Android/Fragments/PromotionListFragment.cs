/*
 * Presents a searchable list of PromotionListViewModel entries in the Filter_ListView content
 * layout, with each row bound by an imported binding provider. Several rows can be chosen at once,
 * in plain cells with separators. The pop-up closes on an outside tap and takes a fixed landscape
 * size only on tablets.
 */
using cyleTec.ViewModels;
using Android.Runtime;
using Android.Views;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Size = System.Drawing.Size;
using cyleTec;
using cyleTec.Core.BindingProviders;


namespace cymeTia.Phone.Android.Fragments
{
    /// <summary>
    /// Promotion list with multiple choice, so several promotions can be applied at once.
    /// </summary>
    [ImportBinding(typeof(AppliedPromotionListBindingProvider))]
    public class PromotionListFragment : SearchableRecyclerViewFragment<PromotionListViewModel>
    {
        public PromotionListFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// Runtime constructor for wrapped Java instances, which need the same presenter settings
        /// as the parameterless constructor gives.
        /// </summary>
        public PromotionListFragment(System.IntPtr javaReference, JniHandleOwnership transfer)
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
            // Reuses the peripheral item layout for each promotion row.
            get { return Resource.Layout.PeripheralListView; }
        }

        /// <summary>
        /// List settings go after base.Initialize so the base setup runs first.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            this.InteractionMode = ListViewInteraction.Both;

            this.ChoiceInputMode = ChoiceInputMode.Multiple;

            this.CellStyle = CellStyle.Plain;

            this.ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(settings =>
            {
                // Set before the device check so phones also close on an outside tap; the tablet
                // branch repeats the same value.
                settings.DismissOnTap = true;
                // Only tablets get the fixed 500 by 250 landscape size; phones keep the default
                // size.
                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    settings.DismissOnTap = true;
                    settings.PreferredContentSizeLandscape = new Size(500, 250);
                }
            });
        }
    }
}
