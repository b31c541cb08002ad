/*
 * Hosts the on-account signature pad form in a presenter that a tap does not dismiss and whose
 * back button is disabled. Both constructors apply the presenter setting, and form sections use
 * the SeparatorCell layout.
 */
using Intersoft.Crosslight.Android.v7;
using Intersoft.Crosslight.Android;

using Size = System.Drawing.Size;
using cyleTec.ViewModels;
using Android.App;
using Android.OS;
using Android.Runtime;
using cymeTia.Phone.Android.Activities;

namespace cymeTia.Phone.Android.Fragments
{   
    public class OnAccountSignaturePadFragment : Intersoft.Crosslight.Android.v7.FormFragment<OnAccountSignaturePadViewModel>
    {	    
        public OnAccountSignaturePadFragment()            
        {
            InitializePresenter();
        }       

        /// <summary>
        /// Runtime constructor; it also configures the presenter so a recreated pad keeps tap
        /// dismissal off.
        /// </summary>
        public OnAccountSignaturePadFragment(System.IntPtr javaReference, JniHandleOwnership transfer)
            :base(javaReference, transfer)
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
        /// True disables the back button; combined with DismissOnTap false below, neither back nor
        /// a tap closes the pad.
        /// </summary>
        protected internal override bool DisableBackButton
        {
            get
            {
                return true;
            }
        }

        private void InitializePresenter()
        {
            this.ConfigurePresenter(settings =>
            {                
                settings.DismissOnTap = false;
            });
        }
    }
}
