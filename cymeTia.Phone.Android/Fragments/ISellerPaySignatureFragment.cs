/*
 * Hosts the signature form in a presenter that a tap cannot dismiss and whose back button is
 * disabled. Both constructors apply the presenter settings, so an instance recreated by the
 * runtime behaves the same.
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
    public class ISellerPaySignatureFragment : Intersoft.Crosslight.Android.v7.FormFragment<ISellerPaySignatureViewModel>
    {	    
        public ISellerPaySignatureFragment()            
        {
            InitializePresenter();
        }       

        public ISellerPaySignatureFragment(System.IntPtr javaReference, JniHandleOwnership transfer)
            :base(javaReference, transfer)
        {
            InitializePresenter();
        }

        /// <summary>
        /// Form sections are divided using the SeparatorCell layout.
        /// </summary>
        public override int SeparatorLayoutId
        {
            get
            {
                return Resource.Layout.SeparatorCell;
            }
        }

        /// <summary>
        /// Returning true disables the back button; together with DismissOnTap false, neither back
        /// nor a tap leaves the form.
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
