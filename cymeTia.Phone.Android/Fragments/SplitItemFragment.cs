/*
 * Shows the split-item form in a presenter dismissed on tap, with SeparatorCell separators that
 * Initialize turns on after the base setup.
 */
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android;
using cyleTec.ViewModels;

using System;
using cymeTia.Phone.Android.Activities;
using Android.Runtime;

namespace cymeTia.Phone.Android.Fragments
{
    public class SplitItemFragment : Intersoft.Crosslight.Android.v7.FormFragment<SplitItemViewModel>
    {
        public SplitItemFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// Runtime constructor; it repeats the presenter setup so recreated instances still dismiss
        /// on tap.
        /// </summary>
        public SplitItemFragment(System.IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            InitializePresenter();
        }

        public override int SeparatorLayoutId
        {
            get
            {
                return Resource.Layout.SeparatorCell;
            }
        }

        protected override void Initialize()
        {
            base.Initialize();
            
            // Turned on in Initialize here, whereas the discount and tax forms set it from their
            // constructors.
            this.ShowSeparator = true;            
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(settings =>
            {
                settings.DismissOnTap = true;
            });
        }  
    }
}
