/*
 * Launches the device camera for a still image or a video and returns what was captured through a
 * MediaPickerResult callback. Capture checks the owner, the context, camera support and the
 * settings. ProcessIntent then points the chosen capture intent at a new temp file in the cache
 * directory and starts it as a modal activity. For images with editing allowed, the result
 * callback chains a second modal crop activity that writes a square thumbnail to another temp
 * file, and the chosen ImageResultMode decides which files are read back. The file fields are
 * shared between these nested callbacks, and DeleteTempFiles removes those files after image
 * results are delivered.
 */
using System;
using System.Text.RegularExpressions;

using Android.Content;
using Android.Graphics;
using Android.Provider;

using Java.IO;
using Java.Lang;

using Intersoft.Crosslight.Mobile;

namespace Intersoft.Crosslight.Android.MobileServices
{
	public class CameraService : AndroidMobileComponentServiceBase, ICameraService
	{
		/// <summary>
		/// The capture intents are created once by OnInitialize and compared by reference in
		/// CreateTempFile and ProcessRequestCode to tell image from video; the crop intent is
		/// rebuilt for each edited image.
		/// </summary>
		private Intent cropIntent, standardCameraIntent, videoCameraIntent;
		/// <summary>
		/// currentFile receives the camera output, origFile is the cache directory that holds the
		/// temp files, and thumbFile receives the cropped thumbnail; each capture replaces them,
		/// and the result callbacks read them afterwards.
		/// </summary>
		private Java.IO.File currentFile, origFile, thumbFile;

		public void Capture (CameraCaptureMode mode, Action<MediaPickerResult> resultCallback)
		{
			// Only CaptureMode is set here; every other setting keeps whatever
			// CameraCaptureSettings gives it by default.
			Capture (new CameraCaptureSettings() { CaptureMode = mode }, resultCallback);
		}

		public void Capture (CameraCaptureSettings settings, Action<MediaPickerResult> resultCallback)
		{
			if (Owner == null)
				return;

			Context context = DispatchContext (Owner);

			if (context == null)
				return;

			// IsSupported also creates the capture intents when they are missing, so it has to run
			// before ProcessIntent reads them.
			if (IsSupported () == false)
				return;

			if (settings == null) return;

			// Any mode other than Image or Video starts nothing and never calls the callback.
			switch (settings.CaptureMode) {
			case CameraCaptureMode.Image:
				ProcessIntent (standardCameraIntent, resultCallback, settings);
				break;
			case CameraCaptureMode.Video:
				ProcessIntent (videoCameraIntent, resultCallback, settings);
				break;
			default:
				return;
			}
		}

		/// <summary>
		/// Creates an empty file in origFile, named from a prefix, a random part and an extension,
		/// so origFile must be set first, which ProcessIntent does; an intent that is neither
		/// capture intent yields null.
		/// </summary>
		private Java.IO.File CreateTempFile (global::Android.Content.Intent intent)
		{
			Java.IO.File file = null;

			DateTime now = DateTime.Now;

			// ToShortDateString follows the current culture, and only slashes are removed, so the
			// suffix keeps any other separator that culture uses.
			string suffix = now.ToShortDateString ().Replace("/", "");

			if (intent == standardCameraIntent) {
				var name = string.Concat ("IMG_", suffix, "_");
				file = Java.IO.File.CreateTempFile (name, ".png", origFile);
			} else if (intent == videoCameraIntent) {
				var name = string.Concat ("VID_", suffix, "_");
				file = Java.IO.File.CreateTempFile (name, ".mp4", origFile);
			}

			if (file != null) {
				if (!file.Exists())
					file.Mkdirs();
			}

			return file;
		}

		protected override void OnInitialize()
		{
			if (Owner != null) {
				standardCameraIntent = new global::Android.Content.Intent (MediaStore.ActionImageCapture);
				videoCameraIntent = new Intent (MediaStore.ActionVideoCapture);
			}
		}

		private void ProcessIntent (Intent intent, Action<MediaPickerResult> resultCallback, CameraCaptureSettings cameraCaptureSettings)
		{
			if (intent == null)
				this.Initialize ();

			if (intent == null)
				return;

			// The request code depends on which stored intent this is; an intent that matches none
			// of them gives 0.
			int requestCode = this.ProcessRequestCode (intent);
			var context = this.DispatchContext (this.Owner);

			var modalActivity = context as ISupportModalActivity;

			if (modalActivity == null)
				return;

			try
			{
				// ExternalCacheDir can be null when external storage is unavailable, which makes
				// AbsolutePath throw; the handler then falls back to the internal cache directory.
				origFile = new Java.IO.File (context.ExternalCacheDir.AbsolutePath);
			}
			catch (NullReferenceException)
			{
				origFile = new Java.IO.File (context.CacheDir.AbsolutePath);
			}

			if (origFile.Exists () == false)
				origFile.Mkdirs ();

			// The camera writes to the URI passed in ExtraOutput, so the temp file must exist
			// before the intent starts.
			currentFile = CreateTempFile (intent);
			intent.PutExtra (MediaStore.ExtraOutput, global::Android.Net.Uri.FromFile (currentFile));

			modalActivity.StartModalActivity (intent, requestCode, (mediaResult) =>
			{
				Intent data = mediaResult as global::Android.Content.Intent;

				if (data != null)
				{
					// The request code is read back from the returned intent's extras rather than
					// taken from requestCode, and it selects the image or the video branch.
					int intentRequestCode = data.Extras.GetInt (Constants.RequestCode);
					int resultRequestCode =  intentRequestCode;

					#region CameraIntentRequestCode

					if (resultRequestCode == Constants.CameraIntentRequestCode)
					{
						// Check if edit is allowed for images
						if (cameraCaptureSettings.AllowEditing) 
						{
							// thumbFile must be created before PrepareCropIntent runs, because
							// that method passes it as the crop output URI.
							thumbFile = CreateTempFile (intent);

							var imageSettings = cameraCaptureSettings.GetImageSettings ();

							// A positive thumbnail size on the settings wins over the image
							// settings' size; zero or a negative value falls back to the image
							// settings.
							int outputX = cameraCaptureSettings.ThumbnailWidth > 0
							              ? cameraCaptureSettings.ThumbnailWidth : imageSettings.ThumbnailWidth;

							int outputY = cameraCaptureSettings.ThumbnailHeight > 0
							              ? cameraCaptureSettings.ThumbnailHeight : imageSettings.ThumbnailHeight;

							// Check if it has image data
							var imageData = AndroidUtility.ReadFile (currentFile);
							// An empty or unreadable capture skips cropping, reports
							// MediaPickerResult(true) and then removes the temp files.
							if (imageData == null || imageData.Length == 0) 
							{
								// Call Callback
								resultCallback.Invoke (new MediaPickerResult (true));

								// Delete temp files
								DeleteTempFiles ();

							} 
							else 
							{
								// Start crop intent
								cropIntent = PrepareCropIntent (context,
								                                outputX, outputY, AndroidUtility.ReadFile (currentFile));

								// The crop activity's own result is ignored; the files on disk are
								// read instead.
								modalActivity.StartModalActivity (cropIntent, Constants.CropIntentRequestCode, (o) => {

									if (imageSettings == null) return;

									// A null file, a missing file or an unmatched mode returns
									// early, which skips the callback and leaves the temp files in
									// place.
									switch (imageSettings.ImageResultMode) 
									{
									case ImageResultMode.Original:
										if (currentFile == null) return;

										if (currentFile.Exists () == false) return;

										resultCallback.Invoke (new MediaPickerResult (AndroidUtility.ReadFile (currentFile)));

										break;

									case ImageResultMode.Thumbnail:
										if (thumbFile == null) return;

										if (thumbFile.Exists () == false) return;

										// An empty thumbnail file is reported as
										// MediaPickerResult(true), and the temp files are removed
										// before returning.
										if (thumbFile.Length () == 0)
										{
											resultCallback.Invoke (new MediaPickerResult (true));
											DeleteTempFiles ();
											return;
										}

										resultCallback.Invoke (new MediaPickerResult (AndroidUtility.ReadFile (thumbFile)));

										break;

									case ImageResultMode.OriginalWithThumbnail:
										if (currentFile == null || thumbFile == null)
											return;

										if (currentFile.Exists () == false || thumbFile.Exists () == false)
											return;

										resultCallback.Invoke (new MediaPickerResult (AndroidUtility.ReadFile (currentFile), AndroidUtility.ReadFile (thumbFile)));

										break;

									default:
										return;
									}

									// Delete temp files
									DeleteTempFiles ();
								});
							}

						} 
						else 
						{
							// Without editing, the captured file is read twice and the same bytes
							// are passed for both arguments.
							resultCallback.Invoke (new MediaPickerResult (AndroidUtility.ReadFile (currentFile),
							                                              AndroidUtility.ReadFile (currentFile)));

							// Delete temp files
							DeleteTempFiles ();
						}
					} 
					#endregion
					#region VideoCameraIntentRequestCode
					else if (resultRequestCode == Constants.VideoCameraIntentRequestCode) 
					{
						var filePath = data.DataString;

						if (resultCallback != null)
						{
							// Video results come from the URI string in the returned intent; an
							// empty string invokes the callback with null.
							if (!string.IsNullOrEmpty(filePath))
								resultCallback.Invoke(new MediaPickerResult(filePath));
							else
								resultCallback.Invoke(null);
						}
					}
					#endregion
				}

			});
		}

		/// <summary>
		/// Deletes only the capture file and the thumbnail file; the origFile cache directory
		/// stays.
		/// </summary>
		private void DeleteTempFiles()
		{
			if (currentFile != null) {

				if (currentFile.Exists ())
					currentFile.Delete ();
			}

			if (thumbFile != null) {

				if (thumbFile.Exists ())
					thumbFile.Delete ();
			}
		}

		/// <summary>
		/// Processes the request code.
		/// </summary>
		/// <returns>The request code.</returns>
		/// <param name="intent">Intent.</param>
		private int ProcessRequestCode (global::Android.Content.Intent intent)
		{
			// Matching is by reference to the stored intents: for example, standardCameraIntent
			// gives CameraIntentRequestCode, and anything unknown gives 0.
			if (intent == standardCameraIntent) {
				return Constants.CameraIntentRequestCode;
			}

			if (intent == videoCameraIntent) {
				return Constants.VideoCameraIntentRequestCode;
			}

			if (intent == cropIntent) {
				return Constants.CropIntentRequestCode;
			}

			return 0;
		}

		private global::Android.Content.Intent PrepareCropIntent (global::Android.Content.Context context, int thumbnailWidth,
		                                                  int thumbnailHeight, byte[] imageData)
		{
			global::Android.Content.Intent intent = new global::Android.Content.Intent ("com.android.camera.action.CROP");

			try {
				origFile = new Java.IO.File (context.ExternalCacheDir.AbsolutePath);
			} catch (System.NullReferenceException) {
				origFile = new Java.IO.File (context.CacheDir.AbsolutePath);
			}

			if (origFile.Exists () == false)
				origFile.Mkdirs ();

			// The crop input is the captured file and the output is thumbFile, so both fields must
			// be set before this is called.
			intent.SetDataAndType (global::Android.Net.Uri.FromFile (currentFile), "image/*");
			intent.PutExtra ("crop", "true");
			intent.PutExtra ("scale", "true");
			// An aspect of 1:1 asks the crop activity for a square selection.
			intent.PutExtra ("aspectX", 1);
			intent.PutExtra ("aspectY", 1);
			// Sizes are capped at 256: a width of 400 sends 256, and a width of 120 sends 120.
			intent.PutExtra ("outputX", thumbnailWidth > 256 ? 256 : thumbnailWidth);
			intent.PutExtra ("outputY", thumbnailHeight > 256 ? 256 : thumbnailHeight);
			intent.PutExtra ("output", global::Android.Net.Uri.FromFile (thumbFile));
			intent.PutExtra ("outputFormat", Bitmap.CompressFormat.Jpeg.ToString());
			intent.PutExtra ("return-data", true);

			return intent;
		}

		public override bool IsSupported ()
		{
			if (Owner == null)
				return false;

			Context context = DispatchContext(Owner);

			// Creates the capture intents on demand, so Capture works even if Initialize was not
			// called earlier.
			if(standardCameraIntent == null || videoCameraIntent == null) 
			{
				Initialize();
			}
			
			// Support is decided only by whether the device reports the camera hardware feature.
			return context.PackageManager.HasSystemFeature ("android.hardware.camera");
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose (disposing);
			if (disposing) 
			{
				if (standardCameraIntent != null)
					standardCameraIntent.Dispose ();
				if (videoCameraIntent != null)
					videoCameraIntent.Dispose ();
			}
		}
	}
}
