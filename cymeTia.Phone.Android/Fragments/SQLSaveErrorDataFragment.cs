using System;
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
    [ImportBinding(typeof(DiagnosticBindingProvider))]
    public class SQLSaveErrorDataFragment : RecyclerViewFragment<SQLSaveErrorDataViewModel>
    {
        #region Constructors

        public SQLSaveErrorDataFragment()
        {
        }

        /// <summary>
        /// Constructor used by the runtime to wrap an existing Java instance.
        /// </summary>
        public SQLSaveErrorDataFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        protected override int ItemLayoutId
        {
            get
            {
                return Resource.Layout.List_DiagnosticInfoViewTemplate;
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
            // Rows are selected rather than checked, and the first is picked on open so the split
            // detail pane is filled.
            InteractionMode = ListViewInteraction.Select;
            AutoSelectFirstItem = true;
            // Rows are shown under group headers supplied by the view model.
            ShowGroupHeader = true;
        }
    }
}
