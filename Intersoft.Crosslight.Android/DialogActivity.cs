/*
 * Shows a modal dialog as an Android activity. When the view is initialized, it takes the current
 * dialog data from the dialog presenter, or from state kept across a configuration change, and
 * attaches that data's fragment and view model. It then builds the window from the presenter
 * settings: theme, a layout for each presentation style, size, title, separators and up to three
 * buttons. A button click writes the pressed button into the shared DialogResult and calls Finish,
 * which plays the exit animation, hands the result to the dismiss callback and marks the data
 * dismissed. On rotation the dialog data and result are kept in a DialogActivityViewState and read
 * back with a newly created fragment, so InitializeView reuses the existing navigation context
 * instead of pushing another.
 */
using System;
using System.Drawing;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Android;
using Android.App;
using Android.OS;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Color = Intersoft.Crosslight.Drawing.Color;

namespace Intersoft.Crosslight.Android
{
    /// <summary>
    /// A custom Android Dialog Activity.
    /// </summary>
	[Activity (Theme="@android:style/Theme.Dialog")]
	public class DialogActivity : FragmentActivity<DialogViewModel>, IContentPresenter
	{
        /// <summary>
        /// Backing field for Settings. InitializeView replaces it with the dialog data's own
        /// settings, and until then the getter creates a default instance.
        /// </summary>
        private IContentPresenterSettings settings;
		/// <summary>
		/// Result passed to the dismiss callback in Finish. It is created as a dismissed Close
		/// result on first launch, and the same object is carried across rotation in the retained
		/// view state.
		/// </summary>
		private DialogResult dialogResult;
        /// <summary>
        /// Dialog description taken from the presenter or from restored state. It supplies the
        /// fragment, view model, options, settings, navigation target and dismiss callback.
        /// </summary>
        private DialogData dialogData;
        
        /// <summary>
        /// Root view found by the DialogRoot id. In Edge style it consumes its own touches, so only
        /// touches outside it reach OnTouchEvent.
        /// </summary>
        private ViewGroup rootLayout;
        /// <summary>
        /// Each button is looked up only when the settings give a positive id for it, so any of the
        /// three can stay null.
        /// </summary>
        private Button positiveButton;
        private Button negativeButton;
        private Button neutralButton;

        #region Properties

        internal DialogResult DialogResult
        {
            get
            {
                return dialogResult;
            }

            set
            {
                dialogResult = value;
            }
        }

        /// <summary>
        /// Gets the <see cref="IContentPresenterSettings"/> for this dialog presenter.
        /// </summary>
        public IContentPresenterSettings Settings
        {
            get
            {
                // Lazy fallback so Settings never returns null, for example when OnTouchEvent or
                // Finish runs on an activity that had no dialog data.
                if (settings == null)
                    settings = new DialogPresenterSettings();

                return settings;
            }

            private set
            {
                settings = value;
            }
        }

        private DialogData DialogData
        {
            get
            {
                return dialogData;
            }

            set
            {
                dialogData = value;
            }
        }

        /// <summary>
        /// Gets the root layout of this dialog.
        /// </summary>
        public ViewGroup RootLayout
        {
            get
            {
                return rootLayout;
            }

            set
            {
                rootLayout = value;
            }
        }

        /// <summary>
        /// Gets the positive button of this dialog.
        /// </summary>
        public Button PositiveButton
        {
            get
            {
                return positiveButton;
            }

            private set
            {
                positiveButton = value;
            }
        }

        /// <summary>
        /// Gets the negative button of this dialog.
        /// </summary>
        public Button NegativeButton
        {
            get
            {
                return negativeButton;
            }

            private set
            {
                negativeButton = value;
            }
        }

        /// <summary>
        /// Gets the neutral button of this dialog.
        /// </summary>
        public Button NeutralButton
        {
            get
            {
                return neutralButton;
            }

            private set
            {
                neutralButton = value;
            }
        }

        #endregion

        /// <summary>
        /// Default constructor for the DialogActivity.
        /// </summary>
        public DialogActivity () : base ()
        {
        }

        /// <summary>
        /// Lets a subclass pass its own content layout and fragment container ids to the base
        /// activity.
        /// </summary>
        protected DialogActivity(int contentLayoutId, int fragmentContainerId) : base(contentLayoutId, fragmentContainerId)
        {
        }

		/// <summary>
		/// Used when a managed wrapper is created for an existing Java object; handleOwnership
		/// tells how the JNI reference is held.
		/// </summary>
		protected DialogActivity(IntPtr intPtr, JniHandleOwnership handleOwnership) : base(intPtr, handleOwnership)
		{
		}

        /// <summary>
        /// Left empty because InitializeView takes the fragment from the dialog data.
        /// </summary>
        protected override void InitializeFragment ()
        {
        }

        protected override void InitializeView() 
		{
            // Stays null unless dialog data exists and its settings are DialogPresenterSettings; a
            // null value ends initialization early below.
            DialogPresenterSettings settings = null;
            var dialogPresenter = this.GetService<IPresenterService>().GetPresenter<IDialogPresenter>() as DialogPresenter;
            // The presenter's current data is read only when nothing was restored, so after
            // rotation the data from OnRestoreCustomNonConfigurationInstance is kept.
            if (dialogPresenter != null && this.DialogData == null)
            {
                this.DialogData = dialogPresenter.GetCurrentDialogData();
            }

            if (this.DialogData != null)
            {
                // Points the dialog data at this activity as its content presenter;
                // IContentPresenter.Dismiss on this class ends in Finish.
                this.DialogData.ContentPresenter = this;
                this.Settings = this.DialogData.DialogSettings;
                settings = this.Settings as DialogPresenterSettings;
                if (settings != null)
                {
                    // Copies the options onto the settings, because the layout code below reads
                    // them through settings.DialogOptions.
                    settings.DialogOptions = this.DialogData.DialogOptions;
                }

                this.Fragment = this.DialogData.DialogFragment;
                // The fragment is bound to the dialog's view model before it is placed in the
                // container further down.
                this.Fragment.SetViewModel(this.DialogData.DialogViewModel);

                // An empty navigation stack means a first launch. After a rotation the stack is
                // already filled, so its top context takes the new fragment instead of pushing a
                // second context.
                if (this.NavigationStack.Count == 0)
                {
                    // The navigation target is built from the runtime type of the dialog's view
                    // model.
                    var navigationTarget = new NavigationTarget(this.DialogData.DialogViewModel.GetType());
                    var context = new NavigationContext(this.DialogData.Sender, navigationTarget);
                    context.Fragment = this.Fragment;
                    this.NavigationStack.Push(context);

                    //Sets the default result to CLOSE in case it is dismissed using back button
                    this.DialogResult = new DialogResult { Button = DialogButton.Close, ViewModel = ((ISupportViewModel)this.Fragment).ViewModel, IsDismissed = true };
                }
                else
                {
                    this.NavigationStack.Peek().Fragment = this.Fragment;
                }
            }

            // Without DialogPresenterSettings no layout or buttons are built, and outside touches
            // are kept from closing the activity.
            if (settings == null)
            {
                this.SetFinishOnTouchOutside(false);
                return;
            }

			this.FragmentContainerId = settings.ContentContainerId;

            // Window features must be requested before SetContentView adds content, so this comes
            // ahead of the layout inflation below.
            RequestWindowFeature(WindowFeatures.NoTitle);

            // The theme follows the presentation style. Edge uses the library's dock-edge style,
            // and the other two use fixed framework theme ids.
            if (settings.PresentationStyle == ContentPresentationStyle.Edge)
            {
                this.SetTheme(Resource.Style.ThemeHoloLightDockEdge);
            }else if(settings.PresentationStyle == ContentPresentationStyle.FullScreen) {
                this.SetTheme(16974064);
            }else
            {
                this.SetTheme(16973939);
            }

            var options = settings.DialogOptions;

            // The Dialog style keeps the default layout. Every lookup below checks for a missing
            // view, so a layout may leave out any of the ids.
            var layoutId = Resource.Layout.dialoglayout;
            if (settings.PresentationStyle == ContentPresentationStyle.Edge)
            {
                layoutId = Resource.Layout.dialoglayout_edge;
            }
            else if (settings.PresentationStyle == ContentPresentationStyle.FullScreen)
            {
                layoutId = Resource.Layout.dialoglayout_fullscreen;
            }

			this.SetContentView (layoutId);

            var dismissOnTap = settings.DismissOnTap;
            // In landscape, PreferredContentSizeLandscape replaces the portrait size only when it
            // is not empty. With 300x400 and 500x300 the landscape size is 500x300; with an empty
            // landscape size it stays 300x400.
            var contentSize = settings.PreferredContentSize;
            if (AndroidUtility.GetScreenOrientation() == global::Android.Content.Res.Orientation.Landscape)
            {
                var landscapeContentSize = settings.PreferredContentSizeLandscape;
                if (!landscapeContentSize.IsEmpty)
                {
                    contentSize = settings.PreferredContentSizeLandscape;
                }
            }

            this.RootLayout = this.FindViewById<ViewGroup>(Resource.Id.DialogRoot);
            if (this.RootLayout != null)
            {
                // Edge style docks the root view against one side of the screen instead of
                // centering it.
                if (settings.PresentationStyle == ContentPresentationStyle.Edge)
                {
                    // Wrap content is the default. A non-empty content size is converted from dp
                    // to pixels for both dimensions.
                    var rootLayoutWidth = ViewGroup.LayoutParams.WrapContent;
                    var rootLayoutHeight = ViewGroup.LayoutParams.WrapContent;
                    var gravity = GravityFlags.Left;

                    if (!contentSize.IsEmpty)
                    {
                        rootLayoutWidth = AndroidUtility.ConvertDpToPixel(contentSize.Width);
                        rootLayoutHeight = AndroidUtility.ConvertDpToPixel(contentSize.Height);
                    }

                    // Left and Right fill the height, and Top and Bottom fill the width. For
                    // example, Right with 320x480 gives width ConvertDpToPixel(320), fill-parent
                    // height and right gravity. A value not listed keeps Left gravity and the
                    // computed size.
                    switch (settings.EdgePresentationPosition)
                    {
                        case EdgePresentationPosition.Left:
                            //WARNING: crossplat developers should not be confused to expect this value to be applied to the iOS.
                            //For simplicity, we set the height to match the screen to simulate the edge effect like on iOS.
                            rootLayoutHeight = ViewGroup.LayoutParams.FillParent;
                            gravity = GravityFlags.Left;
                            break;
                        case EdgePresentationPosition.Right:
                            rootLayoutHeight = ViewGroup.LayoutParams.FillParent;
                            gravity = GravityFlags.Right;
                            break;
                        case EdgePresentationPosition.Top:
                            //WARNING: crossplat developers should not be confused to expect this value to be applied to the iOS.
                            //For simplicity, we set the width to match the screen to simulate the edge effect like on iOS.
                            rootLayoutWidth = ViewGroup.LayoutParams.FillParent;
                            gravity = GravityFlags.Top;
                            break;
                        case EdgePresentationPosition.Bottom:
                            rootLayoutWidth = ViewGroup.LayoutParams.FillParent;
                            gravity = GravityFlags.Bottom;
                            break;
                    }
                    
                    // The gravity in these FrameLayout parameters places the root against the
                    // chosen edge of its parent.
                    this.RootLayout.LayoutParameters = new FrameLayout.LayoutParams(rootLayoutWidth, rootLayoutHeight, gravity);
                    
                    // Marks every touch on the docked panel as handled, so touches inside it never
                    // reach the activity's OnTouchEvent, which closes Edge dialogs.
                    this.RootLayout.Touch += RootLayout_Touch;

                    var floatingLayout = this.FindViewById<ViewGroup>(Resource.Id.FloatingLayout);
                    // White counts as no custom background and leaves the layout's own color; Edge
                    // style paints the floating layout, while the other styles paint the root.
                    if (floatingLayout != null && settings.ContentBackground != global::Android.Graphics.Color.White)
                    {
                        floatingLayout.SetBackgroundColor(settings.ContentBackground);
                    }
                }
                else if (settings.ContentBackground != global::Android.Graphics.Color.White)
                {
                    this.RootLayout.SetBackgroundColor(settings.ContentBackground);
                }
            }

            // Sizing and fragment placement happen only when the settings name a content
            // container.
            if (settings.ContentContainerId > 0)
            {
                var fragmentContainer = this.FindViewById<FrameLayout>(settings.ContentContainerId);
                // An explicit content size is applied to the container only in Dialog style; Edge
                // sized the root above, and FullScreen keeps the layout's size.
                if (fragmentContainer != null && settings.PresentationStyle == ContentPresentationStyle.Dialog && !contentSize.IsEmpty)
                {
                    fragmentContainer.LayoutParameters.Width = AndroidUtility.ConvertDpToPixel(contentSize.Width);
                    fragmentContainer.LayoutParameters.Height = AndroidUtility.ConvertDpToPixel(contentSize.Height);
                }
				//Once the control inflation is complete, we create the new fragment
				if (this.Fragment != null) 
                {
					// Replace removes whatever fragment the container already holds before adding
					// this one, so it holds exactly one dialog fragment.
					var transaction = this.SupportFragmentManager.BeginTransaction ();
					transaction.Replace (settings.ContentContainerId, (global::Android.Support.V4.App.Fragment)this.Fragment);
					transaction.Commit ();
                    this.Fragment.NavigationTarget = this.DialogData.NavigationTarget;
					this.OnFragmentAttached (this.Fragment);
                    // After a rotation the fragment is not told to attach to the view model again;
                    // that happens only on first creation.
                    if (!this.IsRotated)
                    {
                        this.Fragment.OnAttached(this.ViewModel);
                    }
				}
            }

            // A non-empty title is shown with the title color and typeface from the settings, and
            // an empty one hides the whole title container.
            if (!string.IsNullOrEmpty(options.Title))
            {
                var titleTextView = this.FindViewById<TextView>(Resource.Id.TitleText);
                if (titleTextView != null)
                {
                    titleTextView.Text = options.Title;
                    titleTextView.SetTextColor(settings.TitleColor);
                    titleTextView.SetTypeface(settings.TitleTypeface, settings.TitleTypefaceStyle);
                }
            }
            else
            {
                var titleTextContainer = this.FindViewById<View>(Resource.Id.TitleContainer);
                if (titleTextContainer != null)
                {
                    titleTextContainer.Visibility = ViewStates.Gone;
                }
            }

            // Separator between the content and the button row; it takes the separator color, or
            // is removed together with the buttons.
            var firstSeparator = this.FindViewById<View>(Resource.Id.ContentSeparator);
            if (firstSeparator != null)
            {
                if (!options.HideButtons)
                {
                    firstSeparator.SetBackgroundColor(settings.SeparatorColor);
                }
                else
                {
                    firstSeparator.Visibility = ViewStates.Gone;
                }
            }

            var buttonContainer = this.FindViewById<View>(Resource.Id.ButtonContainer);
            if (buttonContainer != null && options.HideButtons)
            {
                buttonContainer.Visibility = ViewStates.Gone;
            }

            // Button flags default to Close and are otherwise taken from options.Buttons.
            var buttons = DialogButton.Close;
            if (options != null)
            {
                buttons = options.Buttons;
            }

            // The negative button stands for Cancel. It is shown only when Cancel is in the flags
            // and buttons are not hidden, and otherwise it is removed. Icon and colors are applied
            // only when set, so the layout's defaults remain.
            if (settings.NegativeButtonId > 0)
            {
                this.NegativeButton = this.FindViewById<Button>(settings.NegativeButtonId);
                if (this.NegativeButton != null)
                {
                    if (!options.HideButtons && (buttons & DialogButton.Cancel) == DialogButton.Cancel)
                    {
                        SetButtonTitle(this.NegativeButton, options.NegativeButtonText);
                        var negativeIcon = options.NegativeButtonStyle.Image;
                        if (!string.IsNullOrEmpty(negativeIcon))
                        {
                            SetButtonIcon(this.NegativeButton, negativeIcon);
                        }

                        var negativeBackgroundColor = options.NegativeButtonStyle.BackgroundColor;
                        if (!negativeBackgroundColor.IsEmpty)
                        {
                            SetButtonBackground(this.NegativeButton, negativeBackgroundColor);
                        }

                        var negativeForegroundColor = options.NegativeButtonStyle.ForegroundColor;
                        if (!negativeForegroundColor.IsEmpty)
                        {
                            SetButtonForeground(this.NegativeButton, negativeForegroundColor);
                        }

                        this.NegativeButton.SetTypeface(settings.NegativeButtonTypeface, settings.NegativeButtonTypefaceStyle);

                        this.NegativeButton.Click += NegativeButton_Click;
                    }
                    else
                    {
                        this.NegativeButton.Visibility = ViewStates.Gone;
                    }
                }
            }

            // First divider in the button row, between the negative and neutral buttons. It is
            // shown when Cancel is paired with Close, or with Ok. With Ok|Cancel the row becomes
            // Cancel, this divider, Ok, and the second divider is removed.
            var dialogSeparator1 = this.FindViewById<View>(Resource.Id.DialogFirstSeparator);
            if (dialogSeparator1 != null)
            {
                var separator1Buttons = DialogButton.Close | DialogButton.Cancel;
                var separator2Buttons = DialogButton.Ok | DialogButton.Cancel;

                if ((!options.HideButtons && (buttons & separator1Buttons) == separator1Buttons) || (buttons & separator2Buttons) == separator2Buttons)
                {
                    dialogSeparator1.SetBackgroundColor(settings.SeparatorColor);
                }
                else
                {
                    dialogSeparator1.Visibility = ViewStates.Gone;
                }
            }

            // The neutral button stands for Close and follows the same rules as the negative
            // button.
            if (settings.NeutralButtonId > 0)
            {
                this.NeutralButton = this.FindViewById<Button>(settings.NeutralButtonId);
                if (this.NeutralButton != null)
                {
                    if (!options.HideButtons && (buttons & DialogButton.Close) == DialogButton.Close)
                    {
                        SetButtonTitle(this.NeutralButton, options.NeutralButtonText);
                        var neutralIcon = options.NeutralButtonStyle.Image;
                        if (!string.IsNullOrEmpty(neutralIcon))
                        {
                            SetButtonIcon(this.NeutralButton, neutralIcon);
                        }

                        var neutralBackgroundColor = options.NeutralButtonStyle.BackgroundColor;
                        if (!neutralBackgroundColor.IsEmpty)
                        {
                            SetButtonBackground(this.NeutralButton, neutralBackgroundColor);
                        }

                        var neutralForegroundColor = options.NeutralButtonStyle.ForegroundColor;
                        if (!neutralForegroundColor.IsEmpty)
                        {
                            SetButtonForeground(this.NeutralButton, neutralForegroundColor);
                        }

                        this.NeutralButton.SetTypeface(settings.NeutralButtonTypeface, settings.NeutralButtonTypefaceStyle);

                        this.NeutralButton.Click += NeutralButton_Click;
                    }
                    else
                    {
                        this.NeutralButton.Visibility = ViewStates.Gone;
                    }
                }
            }

            // Second divider, before the positive button, kept only when Ok and Close are both
            // present and buttons are not hidden. Ok|Close|Cancel shows both dividers.
            var dialogSeparator2 = this.FindViewById<View>(Resource.Id.DialogSecondSeparator);
            if (dialogSeparator2 != null)
            {
                var separator3Buttons = DialogButton.Ok | DialogButton.Close;
                if (!options.HideButtons && (buttons & separator3Buttons) == separator3Buttons)
                {
                    dialogSeparator2.SetBackgroundColor(settings.SeparatorColor);
                }
                else
                {
                    dialogSeparator2.Visibility = ViewStates.Gone;
                }
            }

            // The positive button stands for Ok and follows the same rules as the other two.
            if (settings.PositiveButtonId > 0)
            {
                this.PositiveButton = this.FindViewById<Button>(settings.PositiveButtonId);
                if (this.PositiveButton != null)
                {
                    if (!options.HideButtons && (buttons & DialogButton.Ok) == DialogButton.Ok)
                    {
                        SetButtonTitle(this.PositiveButton, options.PositiveButtonText);
                        var positiveIcon = options.PositiveButtonStyle.Image;
                        if (!string.IsNullOrEmpty(positiveIcon))
                        {
                            SetButtonIcon(this.PositiveButton, positiveIcon);
                        }

                        var positiveBackgroundColor = options.PositiveButtonStyle.BackgroundColor;
                        if (!positiveBackgroundColor.IsEmpty)
                        {
                            SetButtonBackground(this.PositiveButton, positiveBackgroundColor);
                        }

                        var positiveForegroundColor = options.PositiveButtonStyle.ForegroundColor;
                        if (!positiveForegroundColor.IsEmpty)
                        {
                            SetButtonForeground(this.PositiveButton, positiveForegroundColor);
                        }

                        this.PositiveButton.SetTypeface(settings.PositiveButtonTypeface, settings.PositiveButtonTypefaceStyle);

                        this.PositiveButton.Click += PositiveButton_Click;
                    }
                    else
                    {
                        this.PositiveButton.Visibility = ViewStates.Gone;
                    }
                }
            }

            // Applied last: DismissOnTap decides whether a touch outside the window finishes the
            // activity.
            this.SetFinishOnTouchOutside(dismissOnTap);
		}

        /// <summary>
        /// The activity gets only touches no view consumed. In Edge style the root consumes its
        /// own, so a touch-up arriving here lies outside the panel and closes the dialog whatever
        /// DismissOnTap says. Other styles use the base handling.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent e)
        {
            var presentationStyle = this.Settings.PresentationStyle;
            if (presentationStyle == ContentPresentationStyle.Edge)
            {
                if (e.Action == MotionEventActions.Up)
                {
                    this.Finish();
                    return true;
                }
            }

            return base.OnTouchEvent(e);
        }

        private void RootLayout_Touch(object sender, View.TouchEventArgs e)
        {
            // Consuming the event is what keeps touches inside the Edge panel from closing the
            // dialog.
            e.Handled = true;
        }

        /// <summary>
        /// Runs after a configuration change. It restores the dialog data and its result, then
        /// creates a new fragment of the type found for the navigation target, so InitializeView
        /// attaches a fresh instance.
        /// </summary>
        public override void OnRestoreCustomNonConfigurationInstance()
        {
            base.OnRestoreCustomNonConfigurationInstance();

            var viewState = LastCustomNonConfigurationInstance as DialogActivityViewState;
            if (viewState != null)
            {
                this.DialogData = viewState.DialogData;
                this.DialogResult = viewState.DialogResult;

                var viewType = AndroidUtility.FindViewContextType(this.DialogData.NavigationTarget, new Type[] { typeof(Activity) }, true);
                if (viewType != null)
                {
                    this.DialogData.DialogFragment = Activator.CreateInstance(viewType) as IFragment;
                }
            }
        }

        /// <summary>
        /// The base builds its state through CreateViewState, so for this class the cast succeeds
        /// and the dialog data and result are stored with it.
        /// </summary>
        public override Java.Lang.Object OnRetainCustomNonConfigurationInstance()
        {
            var viewState = base.OnRetainCustomNonConfigurationInstance() as ViewState;
            var state = viewState as DialogActivityViewState;
            if (state != null)
            {
                state.DialogData = this.DialogData;
                state.DialogResult = this.DialogResult;
            }

            return viewState;
        }

        /// <summary>
        /// Makes the base keep a state object that has room for the dialog data and result.
        /// </summary>
        protected override ViewState CreateViewState()
        {
            return new DialogActivityViewState();
        }

        /// <summary>
        /// Each button helper ignores a null button.
        /// </summary>
        internal void SetButtonTitle(Button button, string title)
        {
            if (button != null)
            {
                button.Text = title;
            }
        }

        internal void SetButtonIcon(Button button, string icon)
        {
            if (button != null)
            {
                // The icon is loaded and scaled to the button's current Width and Height, then
                // drawn to the left of the text at its own size.
                var buttonIcon = BitmapUtility.LoadAndResizeBitmap(icon, this, button.Width, button.Height);
                if (buttonIcon != null)
                {
                    button.SetCompoundDrawablesWithIntrinsicBounds(new BitmapDrawable(buttonIcon), null, null, null);
                }
            }
        }

        internal void SetButtonBackground(Button button, Color backgroundColor)
        {
            if (button != null)
            {
                // Builds the Android ARGB color channel by channel from the cross-platform color.
                button.SetBackgroundColor(global::Android.Graphics.Color.Argb(backgroundColor.A, backgroundColor.R, backgroundColor.G, backgroundColor.B));
            }
        }

        internal void SetButtonForeground(Button button, Color foregroundColor)
        {
            if (button != null)
            {
                // Same conversion as the background helper, applied to the text color.
                button.SetTextColor(global::Android.Graphics.Color.Argb(foregroundColor.A, foregroundColor.R, foregroundColor.G, foregroundColor.B));
            }
        }

        private void NegativeButton_Click(object sender, EventArgs e)
        {
            // Negative maps to Cancel, neutral to Close and positive to Ok.
            this.ActionButton_Click(DialogButton.Cancel);
        }

        private void NeutralButton_Click(object sender, EventArgs e)
        {
            this.ActionButton_Click(DialogButton.Close);
        }

        private void PositiveButton_Click(object sender, EventArgs e)
        {
            this.ActionButton_Click(DialogButton.Ok);
        }

        /// <summary>
        /// Changes the shared result in place; both dialogResult and this.DialogResult refer to the
        /// same object. IsDismissed false tells the callback that a button was pressed, not a back
        /// press or outside tap.
        /// </summary>
        private void ActionButton_Click(DialogButton dialogButton)
        {
            var dialogResult = this.DialogResult;
            dialogResult.Button = dialogButton;
            this.DialogResult.IsDismissed = false;
            this.Finish();
        }

        public override void Finish()
        {
            var presenterSettings = this.Settings;
            if (presenterSettings != null)
            {
                // The exit animation follows ExitTransition, and Custom takes its resource id from
                // the settings. Values not listed fall back to a default animation.
                TransitionMode transition = this.Settings.ExitTransition;
                switch (transition)
                {
                    case TransitionMode.Custom:
                        this.OverridePendingTransition(-1, this.Settings.CustomExitTransition);
                        break;
                    case TransitionMode.SlideLeft:
                        this.OverridePendingTransition(-1, Resource.Animation.dialog_slide_out_left);
                        break;
                    case TransitionMode.SlideRight:
                        this.OverridePendingTransition(-1, Resource.Animation.dialog_slide_out_right);
                        break;
                    case TransitionMode.SlideUp:
                        this.OverridePendingTransition(-1, Resource.Animation.dialog_push_out_up);
                        break;
                    case TransitionMode.SlideDown:
                        this.OverridePendingTransition(-1, Resource.Animation.dialog_push_out_down);
                        break;
                    default:
                        this.OverridePendingTransition(-1, Resource.Animation.dialog_fade_in);
                        break;
                }
            }

            // The dismiss callback runs after base.Finish, so the activity is already finishing
            // when the result arrives.
            base.Finish();

            if (this.DialogData != null)
            {
                if (this.DialogData.DismissCallback != null)
                {
                    // The callback receives either the pressed button with IsDismissed false, or
                    // the default Close result with IsDismissed true when the dialog closed any
                    // other way.
                    this.DialogData.DismissCallback(this.DialogResult);
                }

                this.DialogData.IsDismissed = true;
            }
        }

        protected override void OnViewDisposed()
        {
            base.OnViewDisposed();

            // The touch handler was attached only in Edge style with a root present, so it is
            // detached under the same condition.
            if (this.Settings.PresentationStyle == ContentPresentationStyle.Edge && this.RootLayout != null)
            {
                this.RootLayout.Touch -= RootLayout_Touch;
            }
        }

        void IContentPresenter.Dismiss()
        {
            // Dismissing through the presenter interface also goes through Finish, so the exit
            // animation and dismiss callback run as well.
            this.Finish();
        }

    }
}
