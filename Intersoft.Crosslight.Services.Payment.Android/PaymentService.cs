/*
 * Abstract base for Android payment services that exposes the application context through
 * AndroidUtility.
 */
using Intersoft.Crosslight.Android.MobileServices;
using Android.Content;
using Intersoft.Crosslight.Android;

namespace Intersoft.Crosslight.Services.Payment.Android
{
	public abstract class PaymentService : AndroidMobileComponentServiceBase
	{
		public Context GetApplicationContext()
		{
			return AndroidUtility.GetApplicationContext();
		}
	}
}
