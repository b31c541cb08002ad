/*
 * Hosts a view model of the given type in an activity whose window dims whatever lies behind it.
 * The view model is either passed to the constructor or, if it is still null when
 * InitializeViewModel runs, built by CreateViewModel through its parameterless constructor.
 * Initialize sets the dim level to 0.5, and OnViewCreated copies that level into the window
 * attributes and turns on the dim-behind flag.
 */
using System;

namespace Intersoft.Crosslight.Android.v7
{
    public class SearchActivity<TViewModel> : AppCompatActivityBase, Intersoft.Crosslight.Android.ISearchActivity
        where TViewModel : class, IViewModel
    {
        public SearchActivity()
        {
            Initialize();
        }

        public SearchActivity(TViewModel viewModel)
        {
            ViewModel = viewModel;
            Initialize();
        }

        /// <summary>
        /// This constructor is used by the Android runtime to wrap an existing Java object; it does
        /// not call Initialize, so DimAmount keeps its default of 0 unless Initialize runs by
        /// another path.
        /// </summary>
        protected SearchActivity(IntPtr intPtr, global::Android.Runtime.JniHandleOwnership handleOwnership)
            : base(intPtr, handleOwnership)
        {
        }

        public TViewModel ViewModel
        {
            get { return ViewModelObject as TViewModel; }
            private set { ViewModelObject = value; }
        }

        private float _dimAmount;

        private float DimAmount
        {
            get { return _dimAmount; }
            set { _dimAmount = value; }
        }

        protected virtual TViewModel CreateViewModel()
        {
            return Activator.CreateInstance(typeof(TViewModel)) as TViewModel;
        }

        protected override void InitializeFragment()
        {
            InitializeFragment(typeof(TViewModel));
        }

        protected override void InitializeViewModel()
        {
            if (ViewModel == null)
                ViewModel = CreateViewModel();
        }

        protected override void OnCreate(global::Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
        }

        protected override void Initialize()
        {
            base.Initialize();
            
            DimAmount = 0.5f;
        }

        protected override void OnViewCreated()
        {
            base.OnViewCreated();

            // Android window dim amounts run from 0 (no dimming) to 1 (fully dark), and the value
            // only takes effect together with the DimBehind flag added next.
            Window.Attributes.DimAmount = DimAmount;
            Window.AddFlags(global::Android.Views.WindowManagerFlags.DimBehind);
        }
    }
}
