/*
 * Lets the user pick one outlet from a single-choice list with separators. It sets its own
 * content, footer and header layouts and uses the sparse data template for each row. When the view
 * model raises a "Close" change notice, the hosting activity is finished, which ends the screen
 * once an outlet has been chosen.
 */
using System;
using System.ComponentModel;
using Android.App;
using cyleTec.ViewModels;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android.v7.ComponentModels;
using ListViewInteraction = Intersoft.Crosslight.Android.ListViewInteraction;

namespace cymeTia.Phone.Android.Fragments
{
    using cyleTec.Core.BindingProviders;

    /// <summary>
    /// Represents a RecyclerView fragment.
    /// Check out the link below to learn more about defining layouts:
    /// http://www.intersoft.la/docs/xam/index.html?content=runtimeandroid_uiconcepts_layout.htm
    /// </summary>
    [ImportBinding(typeof(OutletListBindingProvider))]
    public class OutletListFragment : RecyclerViewFragment<OutletListViewModel>
    {
        #region Constructors

        public OutletListFragment()
        {
        }

        public OutletListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        protected override int ContentLayoutId
        {
            get
            {
                // Unlike the other overrides, the content, footer and header ids are returned as
                // numbers written out in full, not as Resource constants.
                return 2130968633;
            }
        }

        protected override int FooterLayoutId
        {
            get
            {
                return 2130968779;
            }
        }

        protected override int HeaderLayoutId
        {
            get
            {
                return 2130968780;
            }
        }

        protected override int ItemLayoutId
        {
            get
            {
                // The item template comes from the Resource constant, so this one follows any
                // change to the generated resource ids.
                return Resource.Layout.List_SparseDataViewTemplate;
            }
        }

        /// <summary>
        /// Performs custom initialization, such as setting styles and configuration options.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // Single choice: tapping an outlet marks it and clears the earlier mark.
            InteractionMode = ListViewInteraction.ChoiceInput;
            ChoiceInputMode = ChoiceInputMode.Single;
            ShowSeparator = true;
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            // The base handler runs before the close check, so normal property updates are not
            // skipped.
            base.OnViewModelPropertyChanged(e);

            // Only the change notice for "Close" is looked at, and its value is not read. The name
            // is compared as an exact, case-sensitive string.
            if (e.PropertyName == "Close")
            {
                Activity activity = this.Activity;
                activity.Finish();
            }
        }
    }
}
