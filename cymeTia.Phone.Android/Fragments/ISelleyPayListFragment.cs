/*
 * Lets the user pick exactly one entry from the seller pay list, shown in the generic sparse data
 * template with separators. It also watches the view model for a "Close" change notice and
 * finishes the hosting activity when one arrives, so the view model can close the whole screen
 * once a choice is done.
 */
using System;
using System.ComponentModel;
using cyleTec.ViewModels;
using Android.App;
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
    [ImportBinding(typeof(ISellerPayListBindingProvider))]
    public class ISelleyPayListFragment : RecyclerViewFragment<ISellerPayListViewModel>
    {
        #region Constructors
        
        public ISelleyPayListFragment()
        {
        }

        public ISelleyPayListFragment(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        #endregion

        protected override int ItemLayoutId
        {
            get
            {
                // The shared sparse data template, which several single-choice lists in this
                // folder also use.
                return Resource.Layout.List_SparseDataViewTemplate;
            }
        }

        /// <summary>
        /// Performs custom initialization, such as setting styles and configuration options.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            // ChoiceInput with Single mode means a tap marks one entry and clears any earlier
            // mark.
            InteractionMode = ListViewInteraction.ChoiceInput;
            ChoiceInputMode = ChoiceInputMode.Single;
            ShowSeparator = true;
        }

        protected override void OnViewModelPropertyChanged(PropertyChangedEventArgs e)
        {
            // The base handler runs first, so the normal binding updates still happen before the
            // close check.
            base.OnViewModelPropertyChanged(e);

            // "Close" works only as a signal, and its value is not read. The name must match the
            // view model's notice exactly, or the screen stays open.
            if (e.PropertyName == "Close")
            {
                Activity activity = this.Activity;
                activity.Finish();
            }
        }
    }
}
