/*
 * Lets the user pick one refund mode from a single-choice list with separators, in the sparse data
 * template. Both constructors set up the presenter so it is dismissed by a tap. Tablets also get a
 * fixed 500 by 250 landscape size, written with the full System.Drawing name.
 */
using System;
using Intersoft.AppFramework;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using cyleTec.ViewModels;
using System.Drawing;
using Intersoft.Crosslight;
using ListViewInteraction = Intersoft.Crosslight.Android.ListViewInteraction;

namespace cymeTia.Phone.Android.Fragments
{
    using cyleTec.Core.BindingProviders;

    /// <summary>
    /// Represents a RecyclerView fragment.
    /// Check out the link below to learn more about defining layouts:
    /// http://www.intersoft.la/docs/xam/index.html?content=runtimeandroid_uiconcepts_layout.htm
    /// </summary>
    [ImportBinding(typeof(ReportViewModeBindingProvider))]
    public class RefundModeFragment : RecyclerViewFragment<RefundModeViewModel>
    {
        #region Constructors

        public RefundModeFragment()
        {
            // Runs in both constructors, so a rebuilt instance gets the same presenter setup.
            InitializePresenter();
        }

        public RefundModeFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion

        protected override int ItemLayoutId
        {
            get
            {
                // The shared sparse data template, also used by the filter and outlet lists.
                return Resource.Layout.List_SparseDataViewTemplate;
            }
        }

        /// <summary>
        /// Performs custom initialization, such as setting styles and configuration options.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Only one mode can be marked, because ChoiceInput is paired with Single mode.
            InteractionMode = ListViewInteraction.ChoiceInput;
            ChoiceInputMode = ChoiceInputMode.Single;
            ShowSeparator = true;
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                o.DismissOnTap = true;

                // Only tablets get a fixed size; phones keep the presenter's default layout.
                if (AndroidUtility.GetDeviceKind() == DeviceKind.Tablet)
                {
                    o.DismissOnTap = true;
                    o.PreferredContentSizeLandscape = new System.Drawing.Size(500, 250);
                }
            });
        }
    }
}
