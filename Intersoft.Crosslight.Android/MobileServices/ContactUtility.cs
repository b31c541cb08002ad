using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Database;
using Android.Provider;
using Intersoft.Crosslight.Mobile;

namespace Intersoft.Crosslight.Android.MobileServices
{
	/// <summary>
	/// Reads, writes and deletes contacts through the contacts provider: one raw contact per
	/// contact, with its name, phone number and e-mail address as data rows.
	/// </summary>
	internal static class ContactUtility
	{
		const string ContactIdColumn = "contact_id";
		const string RawContactIdColumn = "raw_contact_id";
		const string MimeTypeColumn = "mimetype";
		const string DisplayNameColumn = "display_name";
		const string Data1Column = "data1";
		const string Data2Column = "data2";
		const string Data3Column = "data3";

		const string NameMimeType = "vnd.android.cursor.item/name";
		const string PhoneMimeType = "vnd.android.cursor.item/phone_v2";
		const string EmailMimeType = "vnd.android.cursor.item/email_v2";

		static readonly string[] DataProjection = { ContactIdColumn, MimeTypeColumn, DisplayNameColumn, Data1Column, Data2Column, Data3Column };

		/// <summary>
		/// Gets every contact of the device, in the order the provider gives their data rows.
		/// </summary>
		internal static IEnumerable<Contact> GetContacts(ContentResolver contentResolver, Resources resources)
		{
			return QueryContacts(contentResolver, null, null);
		}

		/// <summary>
		/// Gets the contact with the given id; null when there is none.
		/// </summary>
		internal static Contact GetContacts(ContentResolver contentResolver, Resources resources, string id)
		{
			return QueryContacts(contentResolver, ContactIdColumn + "=?", new[] { id }).FirstOrDefault();
		}

		/// <summary>
		/// Adds the contact as a new raw contact with its name, phone number and e-mail rows; the
		/// contact takes the new id. False when the provider takes no new contact.
		/// </summary>
		internal static bool SaveContact(Contact contact, ContentResolver contentResolver)
		{
			if (contact == null)
				return false;

			var rawContactUri = contentResolver.Insert(ContactsContract.RawContacts.ContentUri, new ContentValues());
			if (rawContactUri == null)
				return false;

			string rawContactId = rawContactUri.LastPathSegment;

			InsertData(contentResolver, rawContactId, NameMimeType, contact.DisplayName, contact.FirstName, contact.LastName);

			if (!string.IsNullOrEmpty(contact.PhoneNumber))
				InsertData(contentResolver, rawContactId, PhoneMimeType, contact.PhoneNumber, null, null);

			if (!string.IsNullOrEmpty(contact.Email))
				InsertData(contentResolver, rawContactId, EmailMimeType, contact.Email, null, null);

			contact.Id = rawContactId;
			return true;
		}

		/// <summary>
		/// Deletes the raw contacts of the contact; false when nothing was deleted.
		/// </summary>
		internal static bool DeleteContact(Contact contact, ContentResolver contentResolver)
		{
			if (contact == null || string.IsNullOrEmpty(contact.Id))
				return false;

			return contentResolver.Delete(ContactsContract.RawContacts.ContentUri, ContactIdColumn + "=?", new[] { contact.Id }) > 0;
		}

		static void InsertData(ContentResolver contentResolver, string rawContactId, string mimeType, string data1, string data2, string data3)
		{
			var values = new ContentValues();
			values.Put(RawContactIdColumn, rawContactId);
			values.Put(MimeTypeColumn, mimeType);
			values.Put(Data1Column, data1);
			values.Put(Data2Column, data2);
			values.Put(Data3Column, data3);
			contentResolver.Insert(ContactsContract.Data.ContentUri, values);
		}

		/// <summary>
		/// Reads the data rows that match and folds them into one contact per contact id: the name
		/// row gives the first and last name, the first phone and e-mail rows give the number and
		/// address.
		/// </summary>
		static List<Contact> QueryContacts(ContentResolver contentResolver, string selection, string[] selectionArgs)
		{
			var contacts = new List<Contact>();
			var byId = new Dictionary<string, Contact>();

			ICursor cursor = contentResolver.Query(ContactsContract.Data.ContentUri, DataProjection, selection, selectionArgs, null);
			if (cursor == null)
				return contacts;

			using (cursor)
			{
				int idIndex = cursor.GetColumnIndex(ContactIdColumn);
				int mimeTypeIndex = cursor.GetColumnIndex(MimeTypeColumn);
				int displayNameIndex = cursor.GetColumnIndex(DisplayNameColumn);
				int data1Index = cursor.GetColumnIndex(Data1Column);
				int data2Index = cursor.GetColumnIndex(Data2Column);
				int data3Index = cursor.GetColumnIndex(Data3Column);

				if (cursor.MoveToFirst())
				{
					do
					{
						string id = cursor.GetString(idIndex);
						if (id == null)
							continue;

						Contact contact;
						if (!byId.TryGetValue(id, out contact))
						{
							contact = new Contact { Id = id, DisplayName = cursor.GetString(displayNameIndex) };
							byId.Add(id, contact);
							contacts.Add(contact);
						}

						switch (cursor.GetString(mimeTypeIndex))
						{
							case NameMimeType:
								contact.FirstName = cursor.GetString(data2Index);
								contact.LastName = cursor.GetString(data3Index);
								break;
							case PhoneMimeType:
								if (contact.PhoneNumber == null)
									contact.PhoneNumber = cursor.GetString(data1Index);
								break;
							case EmailMimeType:
								if (contact.Email == null)
									contact.Email = cursor.GetString(data1Index);
								break;
						}
					}
					while (cursor.MoveToNext());
				}

				cursor.Close();
			}

			return contacts;
		}
	}
}
