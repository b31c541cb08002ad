/*
 * Lets the user pick an image or a video from the device's content providers and returns it
 * through a MediaPickerResult callback. ShowPicker sets the MIME filter on a reusable get-content
 * intent, wraps it in a chooser and starts it as a modal activity. The callback then reads the
 * chosen content URI into bytes.
 */
using System;
using System.IO;

using Android.Content;

using Intersoft.Crosslight.Mobile;

namespace Intersoft.Crosslight.Android.MobileServices
{
	public class MediaLibraryService : AndroidMobileComponentServiceBase, IMediaLibraryService
	{
		private Intent intent;

		public void ShowPicker(MediaLibrarySettings settings, Action<MediaPickerResult> resultCallback)
		{
			if (Owner == null)
				return;

			if (this.intent == null)
				Initialize();

			// Null settings mean both images and videos are offered.
			if (settings == null) {
				settings = new MediaLibrarySettings
				{
					MediaType = CameraMediaType.Image | CameraMediaType.Video,
					Source = MediaLibraryType.Default
				};
			}

			if (this.intent != null) {

				// A single type clears the MIME list left by an earlier combined pick; a flag
				// combination not listed here leaves the intent as the previous call set it.
				switch (settings.MediaType) {
				case CameraMediaType.Image:
					this.intent.SetType("image/*");
					this.intent.RemoveExtra(Intent.ExtraMimeTypes);
					break;

				case CameraMediaType.Video:
					this.intent.SetType("video/*");
					this.intent.RemoveExtra(Intent.ExtraMimeTypes);
					break;

				case CameraMediaType.Default:
				case CameraMediaType.Image | CameraMediaType.Video:
					this.intent.SetType("*/*");
					this.intent.PutExtra(Intent.ExtraMimeTypes, new string[] { "video/*", "image/*" });
					break;
				}
			}

			var modalActivity = this.DispatchContext(this.Owner) as ISupportModalActivity;

			if (modalActivity != null)
			{
				if (this.intent == null)
					Initialize();

				// The chooser is shown with an empty title.
				modalActivity.StartModalActivity(Intent.CreateChooser(this.intent, string.Empty), Constants.MediaPickerIntentRequestCode, mediaResult =>
				{
					Context context = this.DispatchContext(this.Owner);

					Intent data = mediaResult as global::Android.Content.Intent;

					if (data != null)
					{
						if (data.Data != null) {

							global::Android.Net.Uri uri = data.Data;

							Stream stream = context.ContentResolver.OpenInputStream(uri);
							byte[] byteData = stream.ToByte();

							if (byteData != null && byteData.Length > 0)
							{
								// Non-empty content is passed as both byte arguments, and empty
								// content falls back to the URI path; a result with no data URI
								// invokes no callback.
								resultCallback.Invoke(new MediaPickerResult(byteData, byteData));
							}
							else
							{
								resultCallback.Invoke(new MediaPickerResult(uri.Path));
							}
						}
					}
				});
			}
		}

		protected override void OnInitialize()
		{
			this.intent = new Intent(Intent.ActionGetContent);
		}

		public override bool IsSupported()
		{
			return true;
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
