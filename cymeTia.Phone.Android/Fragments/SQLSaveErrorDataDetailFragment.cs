using System;
using Android.Support.V7.Widget;
using Android.Views;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using ListViewInteraction = Intersoft.Crosslight.Android.ListViewInteraction;

namespace cymeTia.Phone.Android.Fragments
{
    using Intersoft.Crosslight.Android.v7.ComponentModels;
    using cyleTec;
    using cyleTec.ViewModels;

    /// <summary>
    /// Represents a RecyclerView fragment.
    /// Check out the link below to learn more about defining layouts:
    /// http://www.intersoft.la/docs/xam/index.html?content=runtimeandroid_uiconcepts_layout.htm
    /// </summary>
    [ImportBinding(typeof(SQLSaveErrorDataBindingProvider))]
    public class SQLSaveErrorDataDetailFragment : RecyclerViewFragment<SQLSaveErrorDataListViewModel>
    {
        #region Constructors
        
        public SQLSaveErrorDataDetailFragment()
        {
        }

        /// <summary>
        /// Constructor used by the runtime to wrap an existing Java instance.
        /// </summary>
        public SQLSaveErrorDataDetailFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        /// <summary>
        /// Gets the content or data template resource identifier.
        /// </summary>
        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.List_SQLErrorDataDiagnosticViewTemplate;
            }
        }

        /// <summary>
        /// Gets the value indicating whether to show the navigation icon if inside a Toolbar.
        /// </summary>
        protected internal override bool ShowActionBarUpButton
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Performs custom initialization, such as setting styles and configuration options.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            InteractionMode = ListViewInteraction.Select;
            // Selects the first row on open, so the detail side has content without a tap.
            AutoSelectFirstItem = true;
            ShowGroupHeader = true;

            var resource = ServiceProvider.GetService<ILocalizationService>().GetResource();

            // Mail and Clear stay in the overflow menu; their actions are bound by name, not
            // handled in this fragment.
            AddBarItem(new BarItem("MailButton", resource.GetString("Mail")) { ShowAsAction = ShowAsAction.Never });
            AddBarItem(new BarItem("ClearButton", resource.GetString("Clear")) { ShowAsAction = ShowAsAction.Never });
        }
    }
}
