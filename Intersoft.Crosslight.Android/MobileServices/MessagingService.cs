/*
 * Opens the device's messaging app addressed to a phone number. IsSupported first rejects devices
 * without telephony, builds the view intent if needed, and then checks that some activity can
 * handle it. SendMessage puts an sms: URI on that shared intent and starts it.
 */
using System;
using Android.Content;
using Android.Telephony;

namespace Intersoft.Crosslight.Android.MobileServices
{
	public class MessagingService : AndroidMobileComponentServiceBase, Mobile.IMessagingService
	{
		private Intent _messagingIntent;

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if (disposing)
			{
				if (_messagingIntent != null)
					_messagingIntent.Dispose();
			}
		}

		protected override void OnInitialize()
		{
			_messagingIntent = new Intent(Intent.ActionView);
		}

		public override bool IsSupported()
		{
			if (Owner != null)
			{
				Context owner = DispatchContext(Owner);

				if (owner != null)
				{
					// A phone type of None means the device has no telephony, so messaging is
					// reported as unsupported before any intent check.
					if (((TelephonyManager)owner.GetSystemService(Context.TelephonyService)).PhoneType == PhoneType.None)
						return false;

					if (_messagingIntent == null)
						Initialize();

					return AndroidUtility.IsHandlingIntentAvailable(owner, _messagingIntent);
				}
			}

			return false;
		}

		public void SendMessage(String phoneNumber)
		{
			if (Owner != null)
			{
				Context owner = DispatchContext(Owner);
				
				if (_messagingIntent == null)
					Initialize();

				if (IsSupported())
				{
					if (_messagingIntent != null)
					{
						// The shared intent keeps the last number it was given; for example, 123
						// becomes sms:123.
						_messagingIntent.SetData(global::Android.Net.Uri.Parse("sms:" + phoneNumber));
						owner.StartActivity(_messagingIntent);
					}
				}
			}
		}
	}
}
