using System;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using cyleTec.ViewModels;

namespace cymeTia.Phone.Android.Fragments
{
    using cyleTec.BindingProviders;

    /// <summary>
    /// Represents a FormFragment which uses data-template based content.
    /// Check out the link below to learn more about defining the settings:
    /// http://www.intersoft.la/docs/xam/index.html?content=runtimeandroid_uiconcepts_formlayoutfragment.htm
    /// </summary>
    public class SyncInfoTimeFragment : Intersoft.Crosslight.Android.v7.FormFragment<SyncInfoTimeViewModel>
    {
        #region Constructors

        public SyncInfoTimeFragment()
        {
            // Presenter settings are applied in both constructors so a fragment re-created from
            // Java behaves the same.
            InitializePresenter();
        }

        /// <summary>
        /// Constructor used by the runtime to wrap an existing Java instance.
        /// </summary>
        public SyncInfoTimeFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        #endregion
        
        #region Overrides

        /// <summary>
        /// Gets the Id of the separator layout to be used.
        /// </summary>
        public override int SeparatorLayoutId {
            get {
                return Resource.Layout.Item_TextSeparatorLayoutTemplate;
            }
        }

        /// <summary>
        /// Gets the value indicating whether to show the navigation icon if inside a Toolbar.
        /// </summary>
        protected internal override bool ShowActionBarUpButton {
            get {
                return true;
            }
        }

        #endregion

        private void InitializePresenter()
        {
            this.ConfigurePresenter(o =>
            {
                // A tap outside the presented form closes it.
                o.DismissOnTap = true;
            });
        }
    }
}
