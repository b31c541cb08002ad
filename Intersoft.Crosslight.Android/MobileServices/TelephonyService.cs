/*
 * Places phone calls through an ACTION_CALL intent on the Context of the Owner and reports whether
 * the device has telephony. OnInitialize prepares the intent once, Call recreates it with the
 * number each time, and Dispose releases it after the base class clears the Owner.
 */
namespace Intersoft.Crosslight.Android.MobileServices
{
    #region Using Directives

    using Intersoft.Crosslight.Android;
    using Intersoft.Crosslight.Mobile;
    using System;

    using AndroidNet = global::Android.Net;
    using CoreRes = global::Intersoft.Crosslight.Android.Resource;
    using Telephony = global::Android.Telephony;

    #endregion

    public class TelephonyService : AndroidMobileComponentServiceBase, ITelephonyService
    {
        #region Fields

        /// <summary>
        /// Intent used to start the call; created in OnInitialize and replaced in Call.
        /// </summary>
        private global::Android.Content.Intent callIntent;

        #endregion

        #region Overridden Methods

        /// <include file='Doc/MobileServices/AndroidMobileComponentServiceBase.xml' path='//member[@name="Dispose(System.Boolean)"]/*' />
        protected override void Dispose(bool disposing)
        {
            // The base call runs first and clears Owner; the intent is released afterwards.
            base.Dispose(disposing);

            if (disposing)
            {
                if (callIntent != null)
                    callIntent.Dispose();
            }
        }

        /// <include file='Doc/MobileServices/AndroidMobileComponentServiceBase.xml' path='//member[@name="OnInitialize"]/*' />
        protected override void OnInitialize()
        {
            callIntent = new global::Android.Content.Intent(global::Android.Content.Intent.ActionCall);
        }

        /// <include file='Doc/MobileServices/TelephonyService.xml' path='//member[@name="IsSupported"]/*' />
        public override Boolean IsSupported()
        {
            // Without an Owner there is no Context to ask, so the answer is false.
            if (Owner != null)
            {
                try
                {
                    global::Android.Content.Context context = DispatchContext(Owner);
                    var telephoneManager = context.GetSystemService(global::Android.Content.Context.TelephonyService) as global::Android.Telephony.TelephonyManager;

                    if (telephoneManager != null)
                    {
                        // PhoneType.None marks a device without a phone radio, such as a
                        // Wi-Fi-only tablet.
                        if (telephoneManager.PhoneType == Telephony.PhoneType.None)
                            return false;

                        // The line number is not required; many SIMs do not expose it even though
                        // the device can place calls.
                        return true;
                    }
                }
                catch (Java.Lang.SecurityException)
                {
                    // A missing permission surfaces as a SecurityException; the user gets a toast
                    // and the method falls through to false.
                    ShowToast("Please add CALL_PHONE and READ_PHONE_STATE permissions in AndroidManifest.xml");
                }
            }

            return false;
        }

        #endregion
    
        #region ITelephonyService Members

        /// <include file='Doc/MobileServices/TelephonyService.xml' path='//member[@name="Call(System.String)"]/*' />
        public void Call(String phoneNumber)
        {
            if (Owner != null)
            {
                global::Android.Content.Context context = DispatchContext(Owner);

                // Initialize runs OnInitialize only on its first call, so this prepares the intent
                // at most once.
                if (callIntent == null)
                    Initialize();

                if (!IsSupported())
                    return;

                callIntent = new global::Android.Content.Intent(global::Android.Content.Intent.ActionCall);
                // The number is appended to a tel: URI as given, e.g. "5550100" becomes
                // tel:5550100.
                callIntent.SetData(AndroidNet.Uri.Parse("tel:" + phoneNumber));
                context.StartActivity(callIntent);
            }
        }   

        #endregion
    }
}
