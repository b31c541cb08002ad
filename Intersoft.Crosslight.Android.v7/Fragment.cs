/*
 * Generic fragment that exposes the base's untyped ViewModelObject as TViewModel.
 * InitializeViewModel creates the instance through the overridable CreateViewModel and, for an
 * IChildViewModel, links it to the view model of the parent fragment or, failing that, the
 * activity.
 */
using System;
using System.ComponentModel;
using Android.Runtime;

namespace Intersoft.Crosslight.Android.v7
{
    public class Fragment<TViewModel> : FragmentBase
        where TViewModel : class, IViewModel, INotifyPropertyChanged
    {
        #region Properties

        protected override int ContentLayoutId
        {
            get { return Resource.Layout.empty_fragment; }
        }

        /// <summary>
        /// Yields null when ViewModelObject is unset or is not a TViewModel, because it reads
        /// through an as cast.
        /// </summary>
        public new TViewModel ViewModel
        {
            get { return ViewModelObject as TViewModel; }
            private set { ViewModelObject = value; }
        }

        #endregion

        public Fragment()
        {
        }

        /// <summary>
        /// Stores the given view model and runs initialization at once.
        /// </summary>
        public Fragment(TViewModel viewModel)
        {
            ViewModel = viewModel;
            Initialize();
        }

        protected Fragment(IntPtr intPtr, JniHandleOwnership handleOwnership) : base(intPtr, handleOwnership)
        {
        }

        protected virtual TViewModel CreateViewModel()
        {
            // Activator needs a public parameterless constructor on TViewModel and throws if there
            // is none; subclasses override this to build the view model another way.
            return Activator.CreateInstance(typeof(TViewModel)) as TViewModel;
        }

        protected override void InitializeViewModel()
        {
            var viewModel = CreateViewModel();

            ViewModel = viewModel;

            var childViewModel = ViewModel as IChildViewModel;
            if (childViewModel != null)
            {
                // The parent fragment is tried first, then the activity; if neither supports a
                // view model, ParentViewModel is left unset.
                ISupportViewModel parent = null;
                if (ParentFragment != null)
                {
                    parent = ParentFragment as ISupportViewModel;
                }
                if (parent == null)
                {
                    parent = Activity as ISupportViewModel;
                }
                if (parent == null)
                {
                    return;
                }
                childViewModel.ParentViewModel = parent.ViewModel;
            }
        }
    }
}
