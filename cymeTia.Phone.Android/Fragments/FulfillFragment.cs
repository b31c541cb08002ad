/*
 * Shows the fulfil view model's rows in the refund row template, as a list that allows several
 * items to be checked and items to be added or deleted. It has its own toolbar and no padding.
 * Both constructors set up the presenter so the screen is dismissed by a tap, and on tablets it
 * takes a percentage-based landscape size.
 */
using System;
using System.Drawing;
using Android.Views;
using cyleTec.ViewModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android.v7.ComponentModels;
using ListViewInteraction = Intersoft.Crosslight.Android.ListViewInteraction;

namespace cymeTia.Phone.Android.Fragments
{
    using cyleTec;

    /// <summary>
    /// Represents a RecyclerView fragment.
    /// Check out the link below to learn more about defining layouts:
    /// http://www.intersoft.la/docs/xam/index.html?content=runtimeandroid_uiconcepts_layout.htm
    /// </summary>
    [ImportBinding(typeof(FulfillBindingProvider))]
    public class FulfillFragment : RecyclerViewFragment<FulfillViewModel>
    {
        #region Constructors
        
        public FulfillFragment()
        {
            // Runs in both constructors, so the presenter options do not depend on which
            // construction path the framework uses.
            InitializePresenter();
        }

        public FulfillFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion

        protected override int ItemLayoutId
        {
            get
            {
                // It reuses the refund row template, so changing that layout also changes the
                // refund screen.
                return Resource.Layout.List_RefundViewTemplate;
            }
        }

        /// <summary>
        /// Performs custom initialization, such as setting styles and configuration options.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();

            // To add padding around this list
            Appearance.Padding = new Thickness(0, 0, 0, 0);

            // The toolbar belongs to this fragment rather than to the hosting activity's action
            // bar.
            UseIndependentToolbar = true;
            // Several items can be checked at once, while the Select interaction on the next line
            // still handles taps.
            ChoiceInputMode = ChoiceInputMode.Multiple;
            InteractionMode = ListViewInteraction.Select;
            // The two flags are combined, so both add and delete are offered; removing either flag
            // hides that action.
            EditingOptions = EditingOptions.Add | EditingOptions.Delete;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                // On tablets the landscape size is given as a 60 by 60 percentage rather than a
                // fixed size.
                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentPercentageLandscape = new Size(60, 60);
                }
            });
        }
    }
}
