/*
 * Presents the quantity form for QuantityViewModel as a pop-up with separators that closes on an
 * outside tap and gives the presenter landscape size hints. It has no binding provider or content
 * layout of its own.
 */
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android;
using cyleTec.ViewModels;

using System.Drawing;
using System;
using cymeTia.Phone.Android.Activities;
using Android.Runtime;

namespace cymeTia.Phone.Android.Fragments
{
    public class QuantityFragment : Intersoft.Crosslight.Android.v7.FormFragment<QuantityViewModel>
    {
        public QuantityFragment()
        {
            InitializePresenter();
        }

        /// <summary>
        /// Runtime constructor for wrapped Java instances; it repeats the presenter setup so they
        /// match instances created in code.
        /// </summary>
        public QuantityFragment(System.IntPtr javaReference, JniHandleOwnership transfer)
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

        /// <summary>
        /// Turns separators on after the base setup; SeparatorLayoutId above supplies their cell
        /// layout.
        /// </summary>
        protected override void Initialize()
        {
            base.Initialize();
            
            this.ShowSeparator = true;            
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(settings =>
            {                
                // Unlike the signature screens, an outside tap closes this form.
                settings.DismissOnTap = true;
                // Both a fixed landscape size of 600 by 400 and a landscape percentage of 80 by 70
                // are set; the presenter decides which one applies.
                settings.PreferredContentSizeLandscape = new Size(600, 400);
                settings.PreferredContentPercentageLandscape = new Size(80, 70);
            });
        }  
    }
}
