/*
 * Base for Android device services: it turns the service's Owner into an Android Context and uses
 * it to show short toast messages through the presenter service. IsSupported throws here, so each
 * derived service that can be asked overrides it.
 */
namespace Intersoft.Crosslight.Android.MobileServices
{
    #region Using Directives

    using Intersoft.Crosslight.Android;
    using Intersoft.Crosslight.Mobile;
    using Intersoft.Crosslight.Services;
    using System;

    using AppRes = global::Intersoft.Crosslight.Android.Resource;
    using Owner = System.Object;

    #endregion

    public abstract class AndroidMobileComponentServiceBase : MobileComponentServiceBase
    {   
        #region IMobileComponentService Members

        /// <include file='Doc/MobileServices/AndroidMobileComponentServiceBase.xml' path='//member[@name="IsSupported"]/*' />
        public override Boolean IsSupported()
        {
            // LocalStorageService overrides this with true and TelephonyService with a device
            // check.
            throw new NotImplementedException("IsSupported is not implemented.");
        }
    
        #endregion
            
        #region Methods

        /// <include file='Doc/MobileServices/AndroidMobileComponentServiceBase.xml' path='//member[@name="ShowErrorMessage(System.String)"]/*' />
        protected virtual void ShowToast(String message)
        {
            IPresenterService presenterService = ServiceProvider.GetService<IPresenterService>();

            // Without a presenter service, a toast presenter or an Owner, the message is dropped
            // with no error.
            if (presenterService != null)
            {
                var toastPresenter = presenterService.GetPresenter<IToastPresenter>();

                if (toastPresenter != null && Owner != null)
                {          
                    // The owner is set before Show on each call, so the toast attaches to the
                    // Context of the current Owner.
                    toastPresenter.SetOwner(DispatchContext(Owner));
                    toastPresenter.Show(message);
                }
            }
        }

        /// <include file='Doc/MobileServices/AndroidMobileComponentServiceBase.xml' path='//member[@name="DispatchContext(Owner)"]/*' />
        protected virtual global::Android.Content.Context DispatchContext(Owner owner)
        {
            return AndroidUtility.DispatchContext(owner);
        }
        #endregion
    }
}
