/*
 * Shares text and images from an Android app through a set of share targets. Share turns the
 * requested share types into a label-to-type dictionary, or into a default set when none are
 * given, and shows the labels in an action dialog. The selection callback then runs one branch,
 * which builds an Android intent, writes bitmaps to the cache, or calls the clipboard, mail
 * service or MediaStore. PostToFacebook and PostToTwitter reuse two long-lived intents that
 * OnInitialize creates, and they call Initialize first when the intents are still null. Dispose
 * releases those two intents.
 */
#pragma warning disable 1591

namespace Intersoft.Crosslight.Android.MobileServices
{
    using System;
    using System.Linq;
    using System.Collections.Generic;

    using global::Android.App;
    using global::Android.Content;
    using global::Android.Content.PM;
    using global::Android.Graphics;
    using global::Android.OS;
    using global::Android.Net;
    using global::Android.Provider;

    using Java.IO;

    using Intersoft.Crosslight.Mobile;

    /// <summary>
    /// Represents a native implementation of the <see cref="ISocialService"/> service.
    /// </summary>
    public class SocialService : AndroidMobileComponentServiceBase, ISocialService
    {
        /// <summary>
        /// Created in OnInitialize with type "image/png" and no action. Each PostToFacebook call
        /// sets the action, extras and possibly the component on this same instance, so whatever
        /// one call sets is still there on the next call.
        /// </summary>
        private Intent facebookIntent;
        /// <summary>
        /// Created with ActionSend. PostToTwitter adds text, type and stream extras to this same
        /// instance on every call, so extras and the resolved component carry over between calls.
        /// </summary>
        private Intent twitterIntent;

        /// <summary>
        /// Checked with IsApplicationInstalled before any Facebook intent is started; if the
        /// package is missing, a toast is shown instead.
        /// </summary>
        private const string facebookPackage = "com.facebook.katana";

        private const string twitterPackage = "com.twitter.android";

        /// <summary>
        /// Tried first when choosing the target activity for the Facebook intent. The constant
        /// below is the second choice, and any activity whose name contains "facebook" is the last.
        /// </summary>
        private const string facebookComposerActivity = "com.facebook.katana.activity.composer.ImplicitShareIntentHandler";

        private const string facebookComposerMessengerActivity = "com.facebook.composer.activity.ImplicitShareIntentHandler";

        /// <summary>
        /// The Twitter counterpart of the Facebook lookup: this name is tried first, the card
        /// activity second, then any activity whose name contains "twitter".
        /// </summary>
        private const string twitterComposerActivity = "com.twitter.android.PostActivity";

        private const string twitterComposerCardActivity = "com.twitter.applib.PostActivity";

        /// <summary>
        /// Releases the two intents only on explicit disposal. On the finalizer path (disposing
        /// false) they are left untouched.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                if (facebookIntent != null)
                    facebookIntent.Dispose();

                if (twitterIntent != null)
                    twitterIntent.Dispose();
            }
        }

        /// <summary>
        /// Runs lazily: IsSupported, PostToFacebook and PostToTwitter call Initialize whenever
        /// their intent field is still null. The Facebook intent gets only a MIME type, and its
        /// action is chosen per post. The Twitter intent gets ActionSend, and its type is set only
        /// once an image file is attached.
        /// </summary>
        protected override void OnInitialize()
        {
            base.OnInitialize();

            facebookIntent = new Intent();
            facebookIntent.SetType("image/png");

            twitterIntent = new Intent(Intent.ActionSend);
        }

        /// <summary>
        /// Maps a share type to the label shown in the dialog, and the selection callback later
        /// looks the type up by that label. Each case uses a distinct label, and the ContainsValue
        /// check keeps a type from being added twice, so Add cannot hit an existing key. Types
        /// without a case here are skipped silently.
        /// </summary>
        private void ProcessShareActivityType(Dictionary<string, ShareActivityType> buttonsDictionary, ShareActivityType shareActivityType)
        {
            // Calling this twice with the same type adds one entry, because the second call finds
            // the value already present.
            if(!buttonsDictionary.ContainsValue(shareActivityType))
            {
                switch (shareActivityType)
                {
                    case ShareActivityType.CopyToClipboard:
                        buttonsDictionary.Add("Copy to Clipboard", shareActivityType);
                        break;
                    case ShareActivityType.Mail:
                        buttonsDictionary.Add("Mail", shareActivityType);
                        break;
                    case ShareActivityType.Message:
                        buttonsDictionary.Add("Message", shareActivityType);
                        break;
                    case ShareActivityType.PostToFacebook:
                        buttonsDictionary.Add("Post to Facebook", shareActivityType);
                        break;
                    case ShareActivityType.PostToTwitter:
                        buttonsDictionary.Add("Post to Twitter", shareActivityType);
                        break;
                    // Weibo gets a label only when the caller asks for it, because
                    // ShowAllShareOptions does not add it. Choosing it just shows a toast.
                    case ShareActivityType.PostToWeibo:
                        buttonsDictionary.Add("Post to Weibo", shareActivityType);
                        break;
                    case ShareActivityType.AssignToContact:
                        buttonsDictionary.Add("Assign to Contact", shareActivityType);
                        break;
                    case ShareActivityType.Print:
                        buttonsDictionary.Add("Print", shareActivityType);
                        break;
                    case ShareActivityType.SaveToCameraRoll:
                        buttonsDictionary.Add("Save to Camera", shareActivityType);
                        break;
                }
            }
        }

        /// <summary>
        /// Used when the caller passes an empty list of share types. It adds eight types; Weibo is
        /// left out.
        /// </summary>
        private void ShowAllShareOptions(Dictionary<string, ShareActivityType> buttonsDictionary)
        {
            ProcessShareActivityType(buttonsDictionary, ShareActivityType.PostToFacebook);
            ProcessShareActivityType(buttonsDictionary, ShareActivityType.PostToTwitter);
            ProcessShareActivityType(buttonsDictionary, ShareActivityType.AssignToContact);
            ProcessShareActivityType(buttonsDictionary, ShareActivityType.CopyToClipboard);
            ProcessShareActivityType(buttonsDictionary, ShareActivityType.Mail);
            ProcessShareActivityType(buttonsDictionary, ShareActivityType.Message);
            ProcessShareActivityType(buttonsDictionary, ShareActivityType.Print);
            ProcessShareActivityType(buttonsDictionary, ShareActivityType.SaveToCameraRoll);
        }

        /// <summary>
        /// Decodes the bytes with LoadAndResizeBitmap(…, 0, 0) and writes the resulting bitmap to
        /// the cache under a name built from the bitmap's hash code. For example, hash 12345 gives
        /// "12345.png" when useExtension is true and "12345" when it is false. Returns null when
        /// the context or data is null, or when the decode yields no bitmap, so callers must check
        /// the result.
        /// </summary>
        private File WriteBitmapToCache(Context context, byte[] imageData, bool useExtension)
        {
            if (context != null && imageData != null)
            {
                Bitmap bitmap = BitmapUtility.LoadAndResizeBitmap(imageData, 0, 0);

                if(bitmap != null)
                {
                    var filename = !useExtension ? bitmap.GetHashCode().ToString(System.Globalization.CultureInfo.InvariantCulture) : bitmap.GetHashCode().ToString(System.Globalization.CultureInfo.InvariantCulture) + ".png";

                    return AndroidUtility.WriteToCache(context, filename, bitmap);
                }
            }

            return null;
        }

        /// <summary>
        /// Forces initialization so the intents exist, then reports support unconditionally.
        /// </summary>
        public override bool IsSupported()
        {
            if (this.facebookIntent == null)
                Initialize();

            return true;
        }

        /// <summary>
        /// Does nothing when no owner is set. shareActivityTypes and additionalImages must not be
        /// null, because Distinct and Concat throw on null sequences. The work after the dialog
        /// runs inside the selection callback, so this method returns before anything is shared.
        /// </summary>
        public void Share(string text, byte[] image, IEnumerable<byte[]> additionalImages, IEnumerable<ShareActivityType> shareActivityTypes)
        {
            if (this.Owner != null)
            {
                Context context = DispatchContext(Owner);

                var dictionary = new Dictionary<string, ShareActivityType>();

                // Removes duplicate types before labelling them. An empty sequence falls through
                // to the default set of options.
                shareActivityTypes = shareActivityTypes.Distinct();

                if (shareActivityTypes.Count() > 0)
                {
                    foreach (var shareActivityType in shareActivityTypes)
                    {
                        ProcessShareActivityType(dictionary, shareActivityType);
                    }
                }
                else
                {
                    ShowAllShareOptions(dictionary);
                }

                // If none of the requested types has a label (for example, only unmapped enum
                // values were passed), no dialog is shown.
                if(dictionary.Count > 0)
                {
                    var actionPresenter = ServiceProvider.GetService<IActionPresenterService>().GetActionPresenter();

                    // The dialog reports the tapped option as an index into this array, and
                    // options[i] then serves as the key back into the dictionary.
                    var options = dictionary.Keys.ToArray();
                    // The main image comes first, followed by the additional images, with nulls
                    // removed. For example, a null image with additional images [a, b] gives [a,
                    // b]. Because the array holds objects, the branches below test for byte[]
                    // before using an item.
                    var images = new object[] { image }.Concat(additionalImages).Where(obj => obj != null).ToArray();

                    // Title and message are null and the cancel label is "Cancel". The lambda
                    // receives the index of the chosen option.
                    actionPresenter.ShowActionDialog(null, null, "Cancel", options, new Action<int>((i) =>
                    {
                        // Declared once for the whole callback and assigned by whichever branch
                        // runs.
                        byte[] selectedImage = null;

                        switch (dictionary[options[i]])
                        {
                            case ShareActivityType.PostToFacebook:

                                {
                                    // Null when there are no images, so PostToFacebook then
                                    // receives a null main image.
                                    object firstImage = images.FirstOrDefault();

                                    if (firstImage is byte[])
                                        selectedImage = firstImage as byte[];

                                    // ToList never returns null, so PostToFacebook always takes
                                    // its multiple-image (ActionSendMultiple) path from here, even
                                    // when the list is empty.
                                    var otherImages = images.OfType<byte[]>().Select(obj => obj).ToList();

                                    PostToFacebook(text, selectedImage, otherImages);
                                }

                                break;


                            case ShareActivityType.PostToTwitter:

                                {
                                    object firstImage = images.FirstOrDefault();

                                    if (firstImage is byte[])
                                        selectedImage = firstImage as byte[];

                                    // Never null. With two or more images, Count() > 1 in
                                    // PostToTwitter triggers the "multiple images" toast. With
                                    // exactly one image, no toast is shown.
                                    var otherImages = images.OfType<byte[]>().Select(obj => obj).ToList();

                                    PostToTwitter(text, selectedImage, otherImages);
                                }

                                break;

                            case ShareActivityType.PostToWeibo:

                                ShowToast("Posting to Weibo is currently not supported");

                                break;

                            case ShareActivityType.AssignToContact:

                                {
                                    // Does nothing when there are no images. Only the first image
                                    // is offered to the attach-data chooser.
                                    if (images.Any())
                                    {
                                        object firstImage = images.FirstOrDefault();

                                        if (firstImage is byte[])
                                        {
                                            selectedImage = firstImage as byte[];

                                            Bitmap useBitmap = BitmapUtility.LoadAndResizeBitmap(selectedImage, 0, 0);

                                            // The file name comes from this service's hash code,
                                            // so every assignment from this instance reuses one
                                            // cache file name.
                                            File file = AndroidUtility.WriteToCache(context, this.GetHashCode() + ".png", useBitmap);

                                            global::Android.Net.Uri uri = global::Android.Net.Uri.FromFile(file);

                                            Intent intent = new Intent(Intent.ActionAttachData);
                                            intent.SetDataAndType(uri, "image/png");
                                            intent.PutExtra("mimeType", "image/png");

                                            context.StartActivity(intent);
                                        }
                                    }
                                }

                                break;

                            case ShareActivityType.CopyToClipboard:

                                {
                                    // The clipboard text is used as both the clip label and its
                                    // content. The toast appears only when the clipboard service
                                    // is available.
                                    var cb = (ClipboardManager)context.GetSystemService(Context.ClipboardService);

                                    if (cb != null)
                                    {
                                        var clip = ClipData.NewPlainText(text, text);

                                        cb.PrimaryClip = clip;

                                        ShowToast("Copied to clipboard");
                                    }
                                }

                                break;

                            case ShareActivityType.Mail:

                                {
                                    // Mail is composed on the UI thread. It first dismisses the
                                    // action presenter, then gives the mail service this context
                                    // as its owner before ComposeMail is called.
                                    var viewService = ServiceProvider.GetService<IViewService>();

                                    if (viewService != null)
                                    {
                                        viewService.RunOnUIThread(delegate
                                        {
                                            actionPresenter.Dismiss();

                                            var mailService = ServiceProvider.GetService<IMailService>();

                                            if (mailService != null)
                                            {
                                                ((IMobileComponentService)mailService).SetOwner(context);

                                                MailMessage message = new MailMessage()
                                                {
                                                    Body = text
                                                };

                                                foreach (var item in images)
                                                {
                                                    MailAttachment attachment = new MailAttachment();

                                                    // Each byte array is decoded only to confirm it is
                                                    // an image. Items that fail to decode are left out
                                                    // of the message, but the original bytes, not the
                                                    // decoded bitmap, are attached.
                                                    if (item is byte[])
                                                    {
                                                        selectedImage = item as byte[];

                                                        Bitmap bitmap = BitmapUtility.LoadAndResizeBitmap(selectedImage, 0, 0);

                                                        if (bitmap != null)
                                                        {
                                                            // The name is taken from the hash code of the
                                                            // byte-array object, with ".png" appended.
                                                            attachment.FileName = item.GetHashCode().ToString(System.Globalization.CultureInfo.InvariantCulture) + ".png";
                                                            attachment.MimeType = "image/png";
                                                            attachment.Data = selectedImage;

                                                            message.AddAttachment(attachment);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        attachment.FileName = item.GetHashCode().ToString(System.Globalization.CultureInfo.InvariantCulture);
                                                        attachment.MimeType = "*/*";
                                                        attachment.Data = item.ToByteArray();

                                                        message.AddAttachment(attachment);
                                                    }
                                                }

                                                // Each compose result is reported with a toast.
                                                // Statuses not listed here show nothing.
                                                mailService.ComposeMail(message, (result) =>
                                                {
                                                    switch (result.Status)
                                                    {
                                                        case MailComposeStatus.Cancelled:

                                                            ShowToast("Cancelled sending mail");

                                                            break;
                                                        case MailComposeStatus.Saved:

                                                            ShowToast("Mail saved.");

                                                            break;

                                                        case MailComposeStatus.Sent:

                                                            ShowToast("Mail sent successfully.");

                                                            break;

                                                        case MailComposeStatus.Failed:

                                                            ShowToast("Sending message failed.");

                                                            break;
                                                    }
                                                });
                                            }
                                        });
                                    }
                                }

                                break;

                            case ShareActivityType.Message:

                                {
                                    // sms_body is set in both cases. With at least one image
                                    // (nulls were already removed), the intent becomes ActionSend
                                    // with the text and the first image as a PNG stream. With no
                                    // images, it becomes ActionView on "sms:", which opens a
                                    // messaging app with the body prefilled.
                                    var intent = new Intent();
                                    intent.PutExtra("sms_body", text);

                                    if (images.Any())
                                    {
                                        intent.SetAction(Intent.ActionSend);
                                        intent.PutExtra(Intent.ExtraText, text);

                                        object firstImage = images.FirstOrDefault();

                                        if (firstImage is byte[])
                                        {
                                            selectedImage = firstImage as byte[];

                                            Bitmap bitmap = BitmapUtility.LoadAndResizeBitmap(selectedImage, 0, 0);

                                            // The cache file name comes from the hash code of the
                                            // first image's byte array.
                                            File file = AndroidUtility.WriteToCache(context, firstImage.GetHashCode().ToString(System.Globalization.CultureInfo.InvariantCulture) + ".png", bitmap);

                                            intent.PutExtra(Intent.ExtraStream, global::Android.Net.Uri.FromFile(file));
                                            intent.SetType("image/png");
                                        }
                                    }
                                    else
                                    {
                                        intent.SetAction(Intent.ActionView);
                                        intent.SetData(global::Android.Net.Uri.Parse("sms:"));
                                    }

                                    context.StartActivity(intent);
                                }

                                break;

                            case ShareActivityType.Print:

                                {
                                    // Printing goes through a generic ActionSend of a PNG, so
                                    // whichever app handles the intent decides what happens to it.
                                    var intent = new Intent(Intent.ActionSend);
                                    intent.SetType("image/png");
                                    intent.PutExtra("title", text);
                                    intent.PutExtra(Intent.ExtraText, text);

                                    var dataBytes = images.OfType<byte[]>().Select(obj => obj).ToList();

                                    // Uses the external cache directory when it exists, and falls
                                    // back to the app's internal cache directory otherwise.
                                    File tempCacheDirectory = context.ExternalCacheDir;

                                    if (tempCacheDirectory != null && tempCacheDirectory.Exists())
                                        tempCacheDirectory = context.ExternalCacheDir;
                                    else
                                        tempCacheDirectory = context.CacheDir;

                                    // Makes sure the chosen directory exists before the file is
                                    // written into it.
                                    tempCacheDirectory.Mkdirs();

                                    // One file name per service instance, so each print overwrites
                                    // the previous temporary file.
                                    File tempFile = new File(tempCacheDirectory, this.GetHashCode().ToString(System.Globalization.CultureInfo.InvariantCulture) + ".png");

                                    // All image byte arrays are written into this one file, in
                                    // order, and sent as "image/png"; a reader shows the first.
                                    AndroidUtility.WriteFile(tempFile, dataBytes);

                                    // The file is shared as a plain file URI in the stream extra.
                                    intent.PutExtra(Intent.ExtraStream, global::Android.Net.Uri.FromFile(tempFile));
                                    context.StartActivity(intent);
                                }

                                break;

                            case ShareActivityType.SaveToCameraRoll:

                                {
                                    // Decodes every byte array and drops those that fail to
                                    // decode, so only valid bitmaps reach MediaStore.
                                    var imagesBitmap = images.OfType<byte[]>().Select(obj => obj).Select((byteArray) => BitmapUtility.LoadAndResizeBitmap(byteArray, 0, 0)).Where(bitmap => bitmap != null).ToList();

                                    foreach (var item in imagesBitmap)
                                    {
                                        // Each bitmap is inserted with its hash code as the title
                                        // and no description.
                                        MediaStore.Images.Media.InsertImage(context.ContentResolver, item, item.GetHashCode().ToString(System.Globalization.CultureInfo.InvariantCulture), null);
                                    }

                                    // Shown even when no image was decoded and nothing was saved.
                                    ShowToast("Saved to gallery");
                                }

                                break;
                        }
                    }));
                }
            }
        }

        /// <summary>
        /// Does nothing unless an owner is set and the dispatch context is an Activity; neither
        /// case shows a toast. Which branch runs depends on the arguments. With an image and null
        /// additionalImages, one stream is attached. With non-null additionalImages,
        /// ActionSendMultiple carries a list of file URIs. With neither, a 1x1 placeholder bitmap
        /// is attached.
        /// </summary>
        public void PostToFacebook(string text, byte[] image, IEnumerable<byte[]> additionalImages)
        {
            if (this.Owner != null)
            {
                if (this.facebookIntent == null)
                    Initialize();

                Context useContext = DispatchContext(Owner);

                if (useContext is Activity)
                {
                    if (facebookIntent != null && AndroidUtility.IsApplicationInstalled(useContext, facebookPackage))
                    {
                        if (image != null && additionalImages == null)
                        {
                            facebookIntent.SetAction(Intent.ActionSend);

                            // If the image cannot be decoded, no stream extra is added on this
                            // call.
                            var file = WriteBitmapToCache(useContext, image, true);

                            if (file != null)
                            {
                                facebookIntent.SetAction(Intent.ActionSend);
                                facebookIntent.PutExtra(Intent.ExtraStream, global::Android.Net.Uri.FromFile(file));
                            }
                        }
                        else if (additionalImages != null)
                        {
                            // The main image, if any, goes first in the URI list, followed by the
                            // additional images in order.
                            facebookIntent.SetAction(Intent.ActionSendMultiple);

                            var images = new List<IParcelable>();

                            if (image != null)
                            {
                                File file = WriteBitmapToCache(useContext, image, true);

                                if (file != null)
                                    images.Add(global::Android.Net.Uri.FromFile(file));
                            }

                            // Every additional image is written to the cache and added as a file
                            // URI after the main image. A null return from WriteBitmapToCache is
                            // skipped here.
                            images.AddRange(additionalImages.Select((additionalImage) => WriteBitmapToCache(useContext, additionalImage, true)).Where(file => file != null).Select(global::Android.Net.Uri.FromFile).Cast<IParcelable>());

                            facebookIntent.PutParcelableArrayListExtra(Intent.ExtraStream, images);
                        }
                        else
                        {
                            facebookIntent.SetAction(Intent.ActionSend);

                            // Builds a 1x1 ARGB_8888 bitmap so that the send intent still carries
                            // a stream when there are no images. It is cached without a file
                            // extension.
                            Bitmap.Config conf = Bitmap.Config.Argb8888;
                            Bitmap emptyBitmap = Bitmap.CreateBitmap(1, 1, conf);

                            File file = WriteBitmapToCache(useContext, emptyBitmap.ToByteArray(), false);

                            facebookIntent.PutExtra(Intent.ExtraStream, global::Android.Net.Uri.FromFile(file));
                            file.Delete();
                        }

                        // A component is looked up only while none is set. Once a match is found
                        // it stays on the reused intent, so later calls skip the query. The query
                        // uses the action and type the intent has at that moment.
                        if (facebookIntent.Component == null)
                        {
                            var results = useContext.PackageManager.QueryIntentActivities(facebookIntent, 0);

                            if (results != null)
                            {
                                var resolveInfo = results.FirstOrDefault(p => p.ActivityInfo.Name == facebookComposerActivity);

                                if (resolveInfo == null)
                                    resolveInfo = results.FirstOrDefault(p => p.ActivityInfo.Name == facebookComposerMessengerActivity);

                                // The last fallback is any resolved activity whose name contains
                                // "facebook". If nothing matches, the component stays null and
                                // StartActivity resolves the intent implicitly.
                                if (resolveInfo == null)
                                    resolveInfo = results.FirstOrDefault(p => p.ActivityInfo.Name.Contains("facebook"));

                                if (resolveInfo != null)
                                {
                                    var activityInfo = resolveInfo.ActivityInfo;

                                    ComponentName name = new ComponentName(activityInfo.ApplicationInfo.PackageName, activityInfo.Name);

                                    facebookIntent.SetComponent(name);
                                }
                            }
                        }

                        // Any exception from StartActivity, for example when no activity matches,
                        // is turned into a toast with its message rather than thrown to the
                        // caller.
                        try
                        {
                            useContext.StartActivity(facebookIntent);
                        }
                        catch (Exception ex)
                        {
                            ShowToast(ex.Message);
                        }
                    }
                    else
                    {
                        ShowToast("Facebook is not installed.");
                    }
                }
            }
        }

        /// <summary>
        /// Has the same owner and Activity requirements as PostToFacebook. The text is always put
        /// in ExtraText. Only one image is attached, and its MIME type is derived from the cached
        /// file.
        /// </summary>
        public void PostToTwitter(string text, byte[] image, IEnumerable<byte[]> additionalImages)
        {
            if (this.Owner != null)
            {
                if (this.twitterIntent == null)
                    Initialize();

                var useContext = DispatchContext(Owner);

                if (useContext is Activity)
                {
                    if (twitterIntent != null && AndroidUtility.IsApplicationInstalled(useContext, twitterPackage))
                    {
                        twitterIntent.PutExtra(Intent.ExtraText, text);

                        if (image != null)
                        {
                            var file = WriteBitmapToCache(useContext, image, true);

                            if (file != null)
                            {
                                twitterIntent.SetType(AndroidUtility.GetMimeTypeExtension(file));
                                twitterIntent.PutExtra(Intent.ExtraStream, global::Android.Net.Uri.FromFile(file));
                            }
                        }

                        // Only more than one additional image triggers this block. For example, a
                        // null image with additional images [a, b] attaches a and shows the toast,
                        // while a null image with [a] attaches nothing.
                        if (additionalImages != null && additionalImages.Count() > 1)
                        {
                            if (image == null)
                            {
                                var firstData = additionalImages.FirstOrDefault();
                                var file = WriteBitmapToCache(useContext, firstData, true);

                                if (file != null)
                                {
                                    twitterIntent.SetType(AndroidUtility.GetMimeTypeExtension(file));
                                    twitterIntent.PutExtra(Intent.ExtraStream, global::Android.Net.Uri.FromFile(file));
                                }
                            }

                            ShowToast("Twitter does not support sending of multiple images.");
                        }

                        // Uses the same one-time component lookup as PostToFacebook, with the
                        // Twitter activity names and the "twitter" substring as the last fallback.
                        if (twitterIntent.Component == null)
                        {
                            var results = useContext.PackageManager.QueryIntentActivities(twitterIntent, 0);

                            if (results != null)
                            {
                                var resolveInfo = results.FirstOrDefault(p => p.ActivityInfo.Name == twitterComposerActivity);

                                if (resolveInfo == null)
                                    resolveInfo = results.FirstOrDefault(p => p.ActivityInfo.Name == twitterComposerCardActivity);

                                if (resolveInfo == null)
                                    resolveInfo = results.FirstOrDefault(p => p.ActivityInfo.Name.Contains("twitter"));

                                if (resolveInfo != null)
                                {
                                    var activityInfo = resolveInfo.ActivityInfo;

                                    ComponentName name = new ComponentName(activityInfo.ApplicationInfo.PackageName, activityInfo.Name);
                                    twitterIntent.SetComponent(name);
                                }
                            }
                        }

                        // Errors from starting the activity are reported as a toast with the
                        // exception message.
                        try
                        {
                            useContext.StartActivity(twitterIntent);
                        }
                        catch (Exception ex)
                        {
                            ShowToast(ex.Message);
                        }
                    }
                    else
                    {
                        // Also shown when twitterIntent is still null after Initialize.
                        ShowToast("Twitter is not installed.");
                    }
                }
            }
        }
    }
}
