/*
 * Opens an email composer through a single reusable Android send intent built from a MailMessage.
 * Each ComposeMail call resets the type, recipients, subject, body and attachment extras on that
 * shared intent, writing attachment bytes to cache files and passing their file URIs. It starts
 * the intent as a modal activity when a callback and a modal-capable context both exist, and
 * otherwise as a plain activity.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Intersoft.Crosslight.Mobile;

namespace Intersoft.Crosslight.Android.MobileServices
{
	public class MailService : AndroidMobileComponentServiceBase, IMailService
	{
		/// <summary>
		/// Created by OnInitialize and reused across calls, so any extra that a later message might
		/// not set has to be overwritten or removed.
		/// </summary>
		private global::Android.Content.Intent intent;

		public void ComposeMail(string to, string subject, string body, Action<ComposeMailResult> resultCallback)
		{
			// Builds a message with one To recipient and forwards it; attachments and the HTML
			// flag stay as MailMessage starts them.
			var m = new MailMessage();
			m.AddToRecipient(to);
			m.Subject = subject;
			m.Body = body;
			ComposeMail(m, resultCallback);
		}

		public void ComposeMail(MailMessage mailMessage, Action<ComposeMailResult> resultCallback)
		{
			if (IsSupported() == false)
				return;

			if (mailMessage == null)
				return;

			if (Owner != null)
			{
				global::Android.Content.Context context = DispatchContext(Owner);

				// HTML bodies use text/html, and plain bodies use message/rfc822.
				this.intent.SetType(mailMessage.IsHTML ? "text/html" : "message/rfc822");

				this.intent.PutExtra(global::Android.Content.Intent.ExtraBcc, mailMessage.BccRecipients.ToArray());
				this.intent.PutExtra(global::Android.Content.Intent.ExtraCc, mailMessage.CcRecipients.ToArray());

				this.intent.PutExtra(global::Android.Content.Intent.ExtraEmail, mailMessage.ToRecipients.ToArray());
				this.intent.PutExtra(global::Android.Content.Intent.ExtraSubject, mailMessage.Subject);
				// Only a body marked as HTML goes through Html.FromHtml; a plain-text body is sent
				// as it is.
				if (mailMessage.IsHTML)
					this.intent.PutExtra(global::Android.Content.Intent.ExtraText, global::Android.Text.Html.FromHtml(mailMessage.Body));
				else
					this.intent.PutExtra(global::Android.Content.Intent.ExtraText, mailMessage.Body);

				// More than one attachment uses ActionSendMultiple; for example, two attachments,
				// one of them with null Data, send a list holding one URI.
				if (mailMessage.Attachments.Count() > 1)
				{
					this.intent.SetAction(global::Android.Content.Intent.ActionSendMultiple);

					var attachments = new List<global::Android.OS.IParcelable>();

					foreach (var att in mailMessage.Attachments)
					{
						if (att.Data == null)
							continue;

						Java.IO.File f = AndroidUtility.WriteToCache(context, att.FileName, att.Data);
						attachments.Add(global::Android.Net.Uri.FromFile(f));
					}

					this.intent.PutParcelableArrayListExtra(global::Android.Content.Intent.ExtraStream, attachments);
				}
				else
				{
					this.intent.SetAction(global::Android.Content.Intent.ActionSend);

					// Zero or one attachment uses ActionSend; with none, the stream extra left by
					// a previous call is removed.
					var att = mailMessage.Attachments.FirstOrDefault();

					if (att != null)
					{
						Java.IO.File f = AndroidUtility.WriteToCache(context, att.FileName, att.Data);

						this.intent.PutExtra(global::Android.Content.Intent.ExtraStream, global::Android.Net.Uri.FromFile(f));
					}
					else
						this.intent.RemoveExtra(global::Android.Content.Intent.ExtraStream);
				}

				var modalActivity = context as ISupportModalActivity;

				if (modalActivity != null && resultCallback != null)
				{
					// The callback reports Succeeded once the activity returns, whatever result
					// comes back.
					modalActivity.StartModalActivity(this.intent, Constants.EmailIntentRequestCode, intent =>
					{
						resultCallback(new ComposeMailResult(Crosslight.Mobile.MailComposeStatus.Succeeded));
					});
				}
				else
				{
					context.StartActivity(this.intent);
				}
			}
		}

		protected override void OnInitialize()
		{
			this.intent = new global::Android.Content.Intent();
		}

		/// <summary>
		/// Returns true only when Owner, its dispatch context and the intent all exist; the intent
		/// is created on demand.
		/// </summary>
		public override bool IsSupported()
		{
			if (this.Owner != null)
			{
				global::Android.Content.Context context = DispatchContext(this.Owner);

				if (this.intent == null)
				{
					this.Initialize();
				}

				if (context != null && this.intent != null)
				{
					return true;
				}
			}

			return false;
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			if (disposing)
			{
				if (this.intent != null)
					this.intent.Dispose();
			}
		}
	}
}
