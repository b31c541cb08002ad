/*
 * Binds two location callbacks for Java to call: one delivers a LocationModel, and the other,
 * named onGooglePlayServiceNotAvailable, delivers a single string.
 */
using System;
using Android.Runtime;

namespace Com.Jalrania.Android.Sdk.Payment.Location
{
    [Register("com/jalrania/android/sdk/payment/location/IOnLocationUpdater", "", "Com.Jalrania.Android.Sdk.Payment.Location.IOnLocationUpdaterInvoker")]
    public interface IOnLocationUpdater : IJavaObject, IDisposable
    {
        [Register("onGooglePlayServiceNotAvailable", "(Ljava/lang/String;)V", "GetOnGooglePlayServiceNotAvailable_Ljava_lang_String_Handler:Com.Jalrania.Android.Sdk.Payment.Location.IOnLocationUpdaterInvoker, VallaBex")]
        void OnGooglePlayServiceNotAvailable(string p0);

        [Register("onLocationUpdate", "(Lcom/jalrania/android/sdk/payment/location/LocationModel;)V", "GetOnLocationUpdate_Lcom_jalrania_android_sdk_payment_location_LocationModel_Handler:Com.Jalrania.Android.Sdk.Payment.Location.IOnLocationUpdaterInvoker, VallaBex")]
        void OnLocationUpdate(LocationModel p0);
    }
}
