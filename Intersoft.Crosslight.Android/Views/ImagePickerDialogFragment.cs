/*
 * Presents an item-list dialog for a form's image field. The rows let the user take a photo, pick
 * one from the gallery, delete the current image or run custom commands. The chosen bytes go into
 * the owning ImagePickerWidget and are reported to a view-model command. OnCreateDialog fills
 * CommandDictionary with labels mapped to commands, and OnListItemClick finds the tapped row by
 * position in that same dictionary. Camera and gallery results both pass through CheckForCrop,
 * which either uses the full image or writes it to a temporary file and starts a crop activity
 * whose result CheckModalActivity handles. Each completed path ends in
 * PostImagePickerResultParameter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Input;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Widget;
using Intersoft.Crosslight.Forms;
using Intersoft.Crosslight.Input;
using Intersoft.Crosslight.Mobile;
using Java.IO;

namespace Intersoft.Crosslight.Android.Views
{
    /// <summary>
    /// A special DialogFragment used in the generic form as an editor modal.
    /// </summary>
    internal class ImagePickerDialogFragment : DialogFragmentBase
    {
        DelegateCommand chooseFromGalleryCommand;
        Dictionary<string, ICommand> commandDictionary;
        /// <summary>
        /// Extra label-to-command pairs supplied by the caller, listed after the built-in rows when
        /// the dialog is built.
        /// </summary>
        Dictionary<string, ICommand> customCommands;
        DelegateCommand deleteImageCommand;
        /// <summary>
        /// Temporary copy of the picked image written by PrepareCropIntent; the crop callback
        /// deletes it once the result has been handled.
        /// </summary>
        global::Java.IO.File imageFile;
        /// <summary>
        /// Set by PrepareCropIntent before CreateImageFile uses it as the folder for the temporary
        /// file.
        /// </summary>
        global::Java.IO.File cacheDirectory;
        ImageAttribute imageAttribute;
        ImagePickerAttribute imagePickerAttribute;
        PropertyDefinition property;
        DelegateCommand takePhotoCommand;
        BindingDescription valueBinding;
        IDetailViewModel viewModel;

        /// <summary>
        /// Stores the form context and creates the three built-in commands once; the
        /// label-to-command map itself is rebuilt each time the dialog is created.
        /// </summary>
        public ImagePickerDialogFragment(IDetailViewModel viewModel,
            Dictionary<string, ICommand> customCommands,
            BindingDescription valueBinding,
            PropertyDefinition property,
            ImagePickerAttribute imagePickerAttribute,
            ImageAttribute imageAttribute)
        {
            ViewModel = viewModel;
            CustomCommands = customCommands;
            ValueBinding = valueBinding;
            Property = property;
            ImagePickerAttribute = imagePickerAttribute;
            ImageAttribute = imageAttribute;

            InitializeCommands();
        }


        DelegateCommand ChooseFromGalleryCommand
        {
            get
            {
                return chooseFromGalleryCommand;
            }
            set
            {
                chooseFromGalleryCommand = value;
            }
        }

        Dictionary<string, ICommand> CommandDictionary
        {
            get
            {
                // Created lazily so the getter never returns null, which is why the loop in
                // AddToCommandDictionary always enters.
                return commandDictionary = commandDictionary ?? new Dictionary<string, ICommand>();
            }
        }

        Dictionary<string, ICommand> CustomCommands
        {
            get
            {
                return customCommands;
            }
            set
            {
                customCommands = value;
            }
        }

        DelegateCommand DeleteImageCommand
        {
            get
            {
                return deleteImageCommand;
            }
            set
            {
                deleteImageCommand = value;
            }
        }

        ImageAttribute ImageAttribute
        {
            get
            {
                return imageAttribute;
            }
            set
            {
                imageAttribute = value;
            }
        }

        ImagePickerAttribute ImagePickerAttribute
        {
            get
            {
                return imagePickerAttribute;
            }
            set
            {
                imagePickerAttribute = value;
            }
        }

        /// <summary>
        /// Proxies to the owning widget's image; reads return null and writes are ignored when
        /// GetOwner finds no widget.
        /// </summary>
        object ImageSource
        {
            get
            {
                var owner = GetOwner();
                return owner != null ? owner.ImageSource : null;
            }
            set
            {
                var owner = GetOwner();
                if (owner != null)
                    owner.ImageSource = value;
            }
        }

        PropertyDefinition Property
        {
            get
            {
                return property;
            }
            set
            {
                property = value;
            }
        }

        DelegateCommand TakePhotoCommand
        {
            get
            {
                return takePhotoCommand;
            }
            set
            {
                takePhotoCommand = value;
            }
        }

        BindingDescription ValueBinding
        {
            get
            {
                return valueBinding;
            }
            set
            {
                valueBinding = value;
            }
        }

        IDetailViewModel ViewModel
        {
            get
            {
                return viewModel;
            }
            set
            {
                viewModel = value;
            }
        }


        /// <summary>
        /// The loop body runs at most once because of the unconditional break. A command is listed
        /// only if CanExecute returns true for its label; a label already present makes
        /// Dictionary.Add throw ArgumentException.
        /// </summary>
        void AddToCommandDictionary(string str, ICommand command)
        {
            while (CommandDictionary != null)
            {
                if (command.CanExecute(str))
                    CommandDictionary.Add(str, command);

                break;
            }
        }

        /// <summary>
        /// Reads the attribute from Property rather than the constructor-supplied field. With
        /// AllowEditing the image goes to a crop activity and the result arrives later, and if the
        /// dispatch context is not an Activity nothing is set or posted. Without the attribute, or
        /// without editing, the original bytes are used at once.
        /// </summary>
        void CheckForCrop(string command, byte[] fullImage)
        {
            var imagePickerAttribute = Property.GetAttribute<ImagePickerAttribute>();

            if (imagePickerAttribute != null)
            {
                if (imagePickerAttribute.AllowEditing)
                {
                    Intent cropIntent = PrepareCropIntent(imagePickerAttribute, fullImage);
                    var context = AndroidUtility.DispatchContext(ViewModel) as Activity;

                    if (context != null)
                        CheckModalActivity(command, context, cropIntent, imagePickerAttribute, fullImage);
                    return;
                }

                UseFullImage(command, fullImage);

                return;
            }

            UseFullImage(command, fullImage);
        }

        /// <summary>
        /// The crop runs only when the activity implements ISupportModalActivity; the callback
        /// receives the crop activity's result, expected to be an Intent.
        /// </summary>
        void CheckModalActivity(string command, Activity activity, Intent cropIntent, ImagePickerAttribute imagePickerAttribute, byte[] imageData)
        {
            if (activity is ISupportModalActivity)
            {
                (activity as ISupportModalActivity).StartModalActivity(cropIntent, Constants.CropIntentRequestCode, (result) =>
                {
                    byte[] thumbnailImage = null;

                    // Thumbnail uses only the cropped bytes. Both posts the original as large and
                    // the crop as small, and shows whichever UseThumbnailResult selects. Full
                    // ignores the crop result and uses the original bytes.
                    switch (imagePickerAttribute.ImageResultMode)
                    {
                        case ImageResultMode.Thumbnail:
                            thumbnailImage = GetThumbnailImage(result);
                            ImageSource = thumbnailImage;
                            PostImagePickerResultParameter(smallImage: thumbnailImage,
                                                            selectedCommand: command);
                            break;
                        case ImageResultMode.Both:
                            var thumbImage = GetThumbnailImage(result);
                            ImageSource = imagePickerAttribute.UseThumbnailResult ? thumbImage : imageData;
                            PostImagePickerResultParameter(imageData, thumbImage, command);
                            break;
                        case ImageResultMode.Full:
                            ImageSource = imageData;
                            PostImagePickerResultParameter(imageData, selectedCommand: command);
                            break;
                    }

                    //Delete the file.
                    if (imageFile.Exists())
                        imageFile.Delete();
                });
            }
        }

        /// <summary>
        /// The command parameter is the row label, passed on as the selected command id. A null
        /// picker result leaves the current image unchanged and posts nothing.
        /// </summary>
        void ChooseFromGallery(object obj)
        {
            var mediaLibraryService = ServiceProvider.GetService<IMediaLibraryService>();
            mediaLibraryService.SetOwner(ViewModel);
            mediaLibraryService.ShowPicker(new MediaLibrarySettings { MediaType = CameraMediaType.Image }, result =>
            {
                if (result != null)
                    CheckForCrop(obj as string, result.ImageData);
            });
        }

        /// <summary>
        /// Depends on cacheDirectory having been set by PrepareCropIntent. CreateTempFile adds a
        /// unique part between the prefix and the .png suffix, so repeated picks on the same day
        /// get distinct files.
        /// </summary>
        global::Java.IO.File CreateImageFile(byte[] imageData)
        {
            string imageFileName = "IMG_" + DateTime.Now.ToShortDateString().Replace("/", "") + "_";
            var filePath = global::Java.IO.File.CreateTempFile(imageFileName, ".png", cacheDirectory);

            AndroidUtility.WriteFile(filePath, imageData);

            return filePath;
        }

        /// <summary>
        /// Any exception while opening or decoding the content URI yields null, letting
        /// GetThumbnailImage fall through to its final null.
        /// </summary>
        Bitmap DecodeUriAsBitmap(global::Android.Net.Uri uri)
        {
            Bitmap bitmap = null;

            try
            {
                bitmap = BitmapFactory.DecodeStream(AndroidUtility.GetApplicationContext().ContentResolver.OpenInputStream(uri));
            }
            catch (Exception)
            {
                return null;
            }

            return bitmap;
        }

        /// <summary>
        /// Clears the widget image and posts a parameter whose Result is null, since no image
        /// arguments are passed, carrying only the row label.
        /// </summary>
        void DeleteImage(object obj)
        {
            ImageSource = null;
            PostImagePickerResultParameter(selectedCommand: obj as string);
        }

        /// <summary>
        /// Walks from the view model to its view context. Only when that context is an IForm does
        /// it look up this property by name in the form and return the property's view if it is an
        /// ImagePickerWidget. Any miss along the way returns null.
        /// </summary>
        ImagePickerWidget GetOwner()
        {
            FormDefinition form = null;

            IViewContext viewContext = BindingManager.GetViewContext(ViewModel);

            if (viewContext is IForm)
            {
                var i = (IForm)viewContext;
                form = i.Form;
            }

            if (form == null)
                return null;

            PropertyDefinition propertyDefinition = form.GetProperty(Property.PropertyName);

            return propertyDefinition != null ? propertyDefinition.View as ImagePickerWidget : null;
        }

        /// <summary>
        /// Prefers the bitmap in the "data" extra that return-data requests, then decodes the
        /// intent's data URI. Returns null when the result is not an Intent, has no extras, or both
        /// sources fail.
        /// </summary>
        byte[] GetThumbnailImage(object result)
        {
            var intent = result as Intent;
            if (intent != null)
            {
                Bitmap thumbnail;

                Bundle extras = intent.Extras;
                if (extras != null)
                {
                    thumbnail = extras.GetParcelable("data") as Bitmap;

                    if (thumbnail != null)
                        return thumbnail.ToByteArray();

                    thumbnail = DecodeUriAsBitmap(intent.Data);

                    if (thumbnail != null)
                        return thumbnail.ToByteArray();
                }
            }
            return null;
        }

        void InitializeCommands()
        {
            TakePhotoCommand = new DelegateCommand(TakePhoto);
            ChooseFromGalleryCommand = new DelegateCommand(ChooseFromGallery);
            DeleteImageCommand = new DelegateCommand(DeleteImage);
        }

        public override global::Android.App.Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            // Cleared first because the dialog can be created again for the same fragment;
            // re-adding the same labels would otherwise make Dictionary.Add throw.
            CommandDictionary.Clear();

            string takePhoto = Activity.Resources.GetString(Resource.String.TakePhoto);
            DelegateCommand takePhotoCommand = TakePhotoCommand;
            AddToCommandDictionary(takePhoto, takePhotoCommand);

            string chooseFromGallery = Activity.Resources.GetString(Resource.String.ChooseFromGallery);
            DelegateCommand chooseFromGalleryCommand = ChooseFromGalleryCommand;
            AddToCommandDictionary(chooseFromGallery, chooseFromGalleryCommand);

            // Delete is offered only when there is an image: a null source, or a string equal to
            // the placeholder, counts as empty.
            object imageSource = ImageSource;
            bool isNotNullOrEmpty = true;
            if (imageSource == null)
                isNotNullOrEmpty = false;
            else if (imageSource is string && imageSource.ToString() == ImageAttribute.Placeholder)
                isNotNullOrEmpty = false;

            if (isNotNullOrEmpty)
                AddToCommandDictionary(Activity.Resources.GetString(Resource.String.DeleteImage), DeleteImageCommand);

            // Custom commands are keyed by their display text, so a label equal to a built-in one
            // throws on Add.
            if (CustomCommands != null)
            {
                foreach (var command in CustomCommands)
                    AddToCommandDictionary(command.Key, command.Value);
            }


            // Row labels are taken from the dictionary keys in enumeration order. OnListItemClick
            // maps the tapped position back through the same dictionary, so the dictionary must
            // not change while the dialog is shown.
            var adapter = new ArrayAdapter<string>(Activity, global::Android.Resource.Layout.SimpleListItem1, CommandDictionary.Keys.ToList());

            return AlertDialogBuilderUtility.CreateItemsDialog(Activity,
                                                                Activity.GetString(Resource.String.SelectImage),
                                                                adapter, OnListItemClick);
        }

        void OnListItemClick(object sender, DialogClickEventArgs dialogClickEventArgs)
        {
            // Which is the tapped row index into the keys listed by the adapter. CanExecute is
            // checked again because it may have changed since the dialog was built.
            var action = CommandDictionary.ElementAt(dialogClickEventArgs.Which);
            var command = action.Value;

            if (command != null && command.CanExecute(action.Key))
                command.Execute(action.Key);
        }

        /// <summary>
        /// With UseThumbnailResult, both slots receive the small image, and Result stays null
        /// without one. Otherwise large plus small gives a two-image result, large alone gives a
        /// one-image result, and small alone gives null. For example, UseFullImage passes only
        /// large, so Result holds just the original bytes.
        /// </summary>
        void PostImagePickerResultParameter(byte[] largeImage = null, byte[] smallImage = null, string selectedCommand = null)
        {
            MediaPickerResult result = null;

            if (ImagePickerAttribute != null && ImagePickerAttribute.UseThumbnailResult)
            {
                if (smallImage != null)
                    result = new MediaPickerResult(smallImage, smallImage);
            }
            else
            {
                if (largeImage != null && smallImage != null)
                    result = new MediaPickerResult(largeImage, smallImage);
                else if (largeImage != null)
                    result = new MediaPickerResult(largeImage);
            }

            var imagePickerResult = new ImagePickerResultParameter { Result = result, SelectedCommandId = selectedCommand };

            // The result command is found by evaluating PickerResultCommand as a property path on
            // the view model. Nothing is posted if the path is unset, the value is not an
            // ICommand, or the command refuses the parameter.
            if (ImagePickerAttribute != null && !String.IsNullOrEmpty(ImagePickerAttribute.PickerResultCommand))
            {
                var command = ViewModel.GetPropertyPathValue(ImagePickerAttribute.PickerResultCommand) as ICommand;

                if (command != null && command.CanExecute(imagePickerResult))
                    command.Execute(imagePickerResult);
            }
        }

        Intent PrepareCropIntent(ImagePickerAttribute imagePickerAttribute, byte[] imageData)
        {
            // Uses the camera app's crop action, fed with a file URI to a copy of the image so the
            // crop activity can read it.
            var intent = new Intent("com.android.camera.action.CROP");
            Context context = AndroidUtility.DispatchContext(ViewModel);

            // When ExternalCacheDir is null, reading AbsolutePath throws and the internal cache
            // directory is used instead.
            try
            {
                cacheDirectory = new global::Java.IO.File(context.ExternalCacheDir.AbsolutePath);
            }
            catch (NullReferenceException)
            {
                cacheDirectory = new global::Java.IO.File(context.CacheDir.AbsolutePath);
            }

            if (!cacheDirectory.Exists())
                cacheDirectory.Mkdirs();

            imageFile = CreateImageFile(imageData);

            intent.SetDataAndType(global::Android.Net.Uri.FromFile(imageFile), "image/*");

            intent.PutExtra("scale", "true");
            intent.PutExtra("crop", "true");

            // A 1:1 aspect ratio makes the crop square.
            intent.PutExtra("aspectX", 1);
            intent.PutExtra("aspectY", 1);

            // Output size is capped at 256 per side: a ThumbnailWidth of 300 becomes 256, while
            // 120 stays 120.
            intent.PutExtra("outputX", imagePickerAttribute.ThumbnailWidth > 256 ? 256 : imagePickerAttribute.ThumbnailWidth);
            intent.PutExtra("outputY", imagePickerAttribute.ThumbnailHeight > 256 ? 256 : imagePickerAttribute.ThumbnailHeight);
            intent.PutExtra(MediaStore.ExtraOutput, global::Android.Net.Uri.FromFile(imageFile));
            intent.PutExtra("outputFormat", Bitmap.CompressFormat.Jpeg.ToString());
            // Asks the crop activity to return the bitmap in the "data" extra, which
            // GetThumbnailImage reads first.
            intent.PutExtra("return-data", true);

            return intent;
        }


        /// <summary>
        /// Only a capture result with ImageData continues to the crop check; the row label
        /// parameter becomes the selected command id.
        /// </summary>
        void TakePhoto(object obj)
        {
            var cameraService = ServiceProvider.GetService<ICameraService>();
            cameraService.SetOwner(ViewModel);
            cameraService.Capture(default(CameraCaptureMode), result =>
            {
                if (result.ImageData != null)
                    CheckForCrop(obj as string, result.ImageData);
            });
        }

        /// <summary>
        /// Shows the original bytes in the widget and posts them as the large image only, with no
        /// thumbnail.
        /// </summary>
        void UseFullImage(string command, byte[] imageData)
        {
            ImageSource = imageData;
            PostImagePickerResultParameter(imageData, selectedCommand: command);
        }
    }
}
