using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using Intersoft.Crosslight.Android;

namespace Intersoft.Crosslight.Android.v7
{
    /// <summary>
    /// Provides backend logic to display activity view on Android platform.
    /// </summary>
    public class ActivityPresenter : PresenterBase, IActivityPresenter
    {
        #region Private properties

        private object _owner;
        private ProgressDialog _progressDialog;

        #endregion

        private object Owner
        {
            get { return _owner; }
            set { _owner = value; }
        }

        private ProgressDialog ProgressDialog
        {
            get { return _progressDialog; }
            set { _progressDialog = value; }
        }

        /// <summary>
        /// Shows the message receiving model, presenter view, and owner.
        /// </summary>
        /// <param name="message">The message to display.</param>
        /// <param name="style">The style of the display.</param>
        /// <param name="useOverlay">if set to <c>true</c> overlay will be used.</param>
        /// <param name="viewModel">The view model.</param>
        public void Show(string message, ActivityStyle style, bool useOverlay, IViewModel viewModel)
        {
            // Any failure while building the dialog cancels it, so a half-built progress dialog is
            // not left on screen.
            try
            {
                // Nothing is shown until SetOwner has supplied an owner.
                if (Owner != null)
                {
                    Context owner = this.DispatchContext(Owner);
                    if (ProgressDialog != null)
                    {
                        // While a dialog is already showing, only its text is updated and no
                        // second dialog is opened. An empty message hides the text view, and a
                        // later non-empty message does not make it visible again.
                        if (ProgressDialog.IsShowing)
                        {
                            TextView progressDialogText = (TextView)ProgressDialog.FindViewById(Resource.Id.progress_dialog_text);
                            if (progressDialogText != null)
                            {
                                progressDialogText.SetText(message, TextView.BufferType.Normal);
                                if (string.IsNullOrEmpty(message))
                                    progressDialogText.Visibility = ViewStates.Gone;
                            }

                            return;
                        }
                    }

                    // Show must run before SetContentView. The custom layout replaces the content
                    // of a dialog that is already visible.
                    ProgressDialog = new ProgressDialog(owner);

                    ProgressDialog.Show();

                    // The NoText layout gets no text lookup, so the message is ignored for that
                    // style.
                    if (style == ActivityStyle.NoText)
                    {
                        ProgressDialog.SetContentView(Resource.Layout.progress_dialog_custom_layout_notext);
                    }
                    else
                    {
                        ProgressDialog.SetContentView(style == ActivityStyle.Inversed ?
                            Resource.Layout.progress_dialog_custom_layout_inversed : Resource.Layout.progress_dialog_custom_layout);
                        TextView progressDialogText = (TextView)ProgressDialog.FindViewById(Resource.Id.progress_dialog_text);
                        if (progressDialogText != null)
                        {
                            progressDialogText.SetText(message, TextView.BufferType.Normal);
                            if (string.IsNullOrEmpty(message))
                                progressDialogText.Visibility = ViewStates.Gone;
                        }
                    }

                    ((ProgressBar)ProgressDialog.FindViewById(Resource.Id.progress_dialog_image)).IndeterminateDrawable.SetColorFilter(
                        style == ActivityStyle.Inversed ?
                            owner.GetValueFromApplicationAttribute<Color>(Resource.Attribute.progressBarColorInverse) : owner.GetValueFromApplicationAttribute<Color>(Resource.Attribute.progressBarColor),
                            PorterDuff.Mode.SrcAtop);

                    // A transparent window background lets only the custom layout appear. The dim
                    // behind the dialog is kept only when overlay is requested and the style is
                    // not Inversed.
                    ProgressDialog.Window.SetBackgroundDrawable(new ColorDrawable(Color.Transparent));
                    if (style == ActivityStyle.Inversed)
                    {
                        ProgressDialog.Window.ClearFlags(WindowManagerFlags.DimBehind);
                    }
                    else if (!useOverlay)
                    {
                        ProgressDialog.Window.ClearFlags(WindowManagerFlags.DimBehind);
                    }
                    // The user cannot dismiss it; only Hide closes it.
                    ProgressDialog.SetCancelable(false);
                }
            }
            catch (Exception)
            {
                // No dialog is there to cancel when the failure happened before one was created.
                if (ProgressDialog != null)
                    ProgressDialog.Cancel();
            }
        }

        /// <summary>
        /// Hides activity view previously displayed.
        /// </summary>
        public void Hide()
        {
            try
            {
                if (ProgressDialog != null)
                {
                    if (ProgressDialog.IsShowing)
                        ProgressDialog.Dismiss();
                }
            }
            catch (Exception)
            {
                // If Dismiss fails, Cancel is tried as a fallback to remove the dialog.
                if (ProgressDialog != null)
                    ProgressDialog.Cancel();
            }
        }

        /// <summary>
        /// Sets the owner (context) for the presenter's view.
        /// </summary>
        /// <param name="owner">The object that owns the presenter's view.</param>
        public void SetOwner(object owner)
        {
            Owner = owner;
        }

        /// <summary>
        /// Shows the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        public void Show(string message)
        {
            this.Show(message, ActivityStyle.Default);
        }

        /// <summary>
        /// Shows the activity view without text.
        /// </summary>
        public void Show()
        {
            // A null message with NoText shows only the spinner.
            this.Show(null, ActivityStyle.NoText);
        }

        /// <summary>
        /// Shows the activity view with the specified style.
        /// </summary>
        /// <param name="style">The activity style.</param>
        public void Show(ActivityStyle style)
        {
            this.Show(null, style);
        }


        /// <summary>
        /// Shows the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="style">The style.</param>
        public void Show(string message, ActivityStyle style)
        {
            // The overloads without useOverlay pass false, so by default the background is not
            // dimmed.
            this.Show(message, style, false);
        }

        /// <summary>
        /// Shows the specified message for the view model.
        /// </summary>
        /// <param name="viewModel">The view model.</param>
        public void Show(string message, ActivityStyle style, IViewModel viewModel)
        {
            this.Show(message, style, false, viewModel);
        }

        /// <summary>
        /// Shows the specified message.
        /// </summary>
        /// <param name="useOverlay">if set to <c>true</c> overlay will be used.</param>
        public void Show(string message, ActivityStyle style, bool useOverlay)
        {
            this.Show(message, style, useOverlay, null);
        }
    }
}
