/*
 * Exposes the device address book as a contact service. Each public call first probes access with
 * IsSupported, then resolves a context from Owner and hands the work to ContactUtility. If either
 * step fails, it falls back to an empty list, false, or no action. Picking a contact opens the
 * system picker as a modal activity and reports back through a callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Database;
using Android.Provider;
using Intersoft.Crosslight.Mobile;

using App = Android.App;

namespace Intersoft.Crosslight.Android.MobileServices
{
	public class ContactService : AndroidMobileComponentServiceBase, IContactService
	{
		/// <summary>
		/// Probes access by running an unfiltered query on the contact data table and closing the
		/// cursor at once; a SecurityException yields false, while any other exception reaches the
		/// caller.
		/// </summary>
		public override bool IsSupported()
		{
			try
			{
                var c = App.Application.Context.ContentResolver.Query(ContactsContract.Data.ContentUri, null, null,
				                                                       null, null);
				if (c != null)
					c.Dispose();
				return true;
			}
			catch (Java.Lang.SecurityException)
			{
				return false;
			}
		}

		public IEnumerable<Contact> LoadContacts()
		{
			if (IsSupported())
			{
				var context = DispatchContext(Owner);

				if (context != null)
					return ContactUtility.GetContacts(context.ContentResolver, context.Resources);
			}

			return Enumerable.Empty<Contact>();
		}

		public bool SaveContact(Contact contact)
		{
			if (IsSupported())
			{
				var context = DispatchContext(Owner);

				if (context != null)
					return ContactUtility.SaveContact(contact, context.ContentResolver);
			}
	      
			return false;
		}

		public bool DeleteContact(Contact contact)
		{
			if (IsSupported())
			{
				var context = DispatchContext(Owner);

				if (context != null)
					return ContactUtility.DeleteContact(contact, context.ContentResolver);
			}

			return false;
		}

		public void PickContact(Action<ContactPickerResult> callback)
		{
			if (IsSupported())
			{
				var context = DispatchContext(Owner);

				if (context != null)
				{
					// Picking needs a host that can start modal activities; with any other context
					// the call does nothing and the callback is never invoked.
					var activity = context as ISupportModalActivity;
					if (activity != null)
					{
						var intent = new Intent(Intent.ActionPick, ContactsContract.Contacts.ContentUri);
						
						activity.StartModalActivity(intent, Constants.ContactPickerRequestCode, result =>
						{
							var resultIntent = result as Intent;

							if (resultIntent != null)
							{
								// The callback fires only for a returned Intent whose extras carry
								// this picker's request code; results for other requests are
								// ignored.
								if (resultIntent.Extras.GetInt(Constants.RequestCode) == Constants.ContactPickerRequestCode)
								{
									ContactPickerResult r = null;

									var isCancelled = resultIntent.Extras.GetBoolean(Constants.IsCancelled);
									if (!isCancelled)
									{
										var uri = resultIntent.Data;
										// The picked contact's URI ends in its row id, which is
										// used to reload just that contact.
										var id = uri.LastPathSegment;

										var contact = ContactUtility.GetContacts(context.ContentResolver, context.Resources, id);
										r = new ContactPickerResult(contact);
									}
									else
										r = new ContactPickerResult(true);

									callback(r);
								}
							}
						});
					}
				}
			}
		}
	}
}
