/*
 * Shows a dialog as an Android activity, sized and styled from presenter settings, with up to
 * three command buttons. OnCreate takes the pending dialog data from the dialog presenter, copies
 * its settings and options, and starts a result with no button and IsDismissed set. InitializeView
 * picks a layout by presentation style and sizes the root or the content container from a
 * preferred size and screen percentage. It then navigates the content fragment into the container
 * and wires the title, separators and buttons from the options. Button clicks go through
 * ActionButton_Click, which records the button, lets a hosted form refuse Save, runs the dismiss
 * callback and finishes. Finish plays the exit animation, cancels a hosted form unless Save closed
 * it, and runs the callback only if no button path has run it yet.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Text;
using Android.Text.Method;
using Android.Runtime;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;

namespace Intersoft.Crosslight.Android.v7
{
	/// <summary>
	/// The declared theme is replaced at runtime: OnCreate calls ApplyTheme, which calls SetTheme
	/// before base.OnCreate, so the theme in use follows the presentation style.
	/// </summary>
	[global::Android.App.ActivityAttribute(Theme="@style/Theme.AppCompat.Light.Dialog")]
	public class DialogActivity
		: AppCompatActivity<DialogViewModel>, IContentPresenter
	{
		/// <summary>
		/// Read through Settings, which creates a default DialogPresenterSettings when this is
		/// null; OnBackPressed reads the field directly, so it can still see null.
		/// </summary>
		private IContentPresenterSettings settings;
		/// <summary>
		/// Taken from the dialog presenter in OnCreate when not already set, and cleared in
		/// Dispose.
		/// </summary>
		private DialogData dialogData;
		/// <summary>
		/// Created in OnCreate only when dialog data is found; ActionButton_Click and Finish read
		/// it without a null check.
		/// </summary>
		private DialogResult dialogResult;

		/// <summary>
		/// Looked up by the ids in settings during InitializeView; each stays null if its id is not
		/// positive or no view has it.
		/// </summary>
		private Button negativeButton, neutralButton, positiveButton;
		private ViewGroup rootLayout;

		/// <summary>
		/// Set on the first button click; while ShouldClose is also true, later clicks are ignored,
		/// so one dialog cannot report two buttons.
		/// </summary>
		private bool commandSelected = false;

		public DialogActivity()
			: base()
		{
		}

		public DialogActivity(DialogViewModel viewModel)
			: base(viewModel)
		{
		}

		/// <summary>
		/// Constructor used by the Android runtime to wrap an existing Java object handle.
		/// </summary>
		public DialogActivity(IntPtr intPtr, JniHandleOwnership handleOwnership)
			: base(intPtr, handleOwnership)
		{
		}

		private DialogData DialogData
		{
			get { return this.dialogData; }
			set { this.dialogData = value; }
		}

		internal DialogResult DialogResult
		{
			get { return this.dialogResult; }
			set { this.dialogResult = value; }
		}

		public Button NegativeButton
		{
			get { return this.negativeButton; }
			private set { this.negativeButton = value; }
		}

		public Button NeutralButton
		{
			get { return this.neutralButton; }
			private set { this.neutralButton = value; }
		}

		public Button PositiveButton
		{
			get { return this.positiveButton; }
			private set { this.positiveButton = value; }
		}

		public ViewGroup RootLayout
		{
			get { return rootLayout; }
			set { rootLayout = value; }
		}

		/// <summary>
		/// Called when the android back button is pressed.
		/// </summary>
		public override void OnBackPressed()
		{
			// With DisableBackButton set, the back key does nothing, and the dialog closes only
			// through a button, a tap outside or Dismiss.
			if (settings != null && settings.DisableBackButton)
				return;

			base.OnBackPressed();
		}

		/// <summary>
		/// Passes the result object itself to the callback, so the callback can change it (for
		/// example ShouldClose). The data is marked dismissed even when there is no callback, and
		/// with no dialog data nothing happens.
		/// </summary>
		private void RunDismissCallback()
		{
			if (DialogData != null)
			{
				if (DialogData.DismissCallback != null)
					DialogData.DismissCallback(this.DialogResult);
				DialogData.IsDismissed = true;
			}
		}

		private bool CommandSelected
		{
			get { return this.commandSelected; }
			set { this.commandSelected = value; }
		}

		private void ActionButton_Click(DialogButton dialogButton)
		{
			// A second click is ignored only while ShouldClose is true. After a refused save,
			// ShouldClose is false, so the user can correct the entries and press a button again.
			if (this.DialogResult.ShouldClose)
			{
				if (CommandSelected)
					return;
			}

			CommandSelected = true;

			// The loop body runs exactly once.
			while (true)
			{
				this.DialogResult.Button = dialogButton;

				// IsDismissed false tells Finish that the callback has already run on this path,
				// so Finish does not call it a second time.
				this.DialogResult.IsDismissed = false;
				this.DialogResult.ShouldClose = true;
				break;
			}

			// A hosted form is saved first, handed this result: a save that it refuses clears
			// ShouldClose, and the dialog stays open with the entries and the form's message, as
			// if no button was chosen (its callback runs once Save is taken, or on the way out).
			IForm form = this.Fragment as IForm;
			if (dialogButton == DialogButton.Save && form != null)
			{
				form.SaveForm(this.DialogResult);
				if (!this.DialogResult.ShouldClose)
				{
					this.DialogResult.Button = DialogButton.None;
					this.DialogResult.IsDismissed = true;
					return;
				}
			}

			// The callback can clear ShouldClose on the result it is handed, so the flag is read
			// again afterwards; when it is false, the activity stays open.
			RunDismissCallback();

			if (this.DialogResult.ShouldClose)
				this.Finish();
		}

		/// <summary>
		/// Edge and Fullscreen get their own dialog themes; Normal and any other style use the
		/// plain dialog theme.
		/// </summary>
		protected virtual void ApplyTheme()
		{
			switch (this.Settings.PresentationStyle)
			{
				case ContentPresentationStyle.Edge:
					SetTheme(Resource.Style.Theme_Crosslight_Material_Dialog_Edge);
					break;
				case ContentPresentationStyle.Fullscreen:
					SetTheme(Resource.Style.Theme_Crosslight_Material_Dialog_FullScreen);
					break;
				default:
					SetTheme(Resource.Style.Theme_Crosslight_Material_Dialog);
					break;
			}
		}

		public override void Finish()
		{
			// OverridePendingTransition takes effect only when it is called right after finishing,
			// which is why the animation is chosen after base.Finish.
			base.Finish();

			while (true)
			{
				// Settings never returns null, so this branch always runs.
				IContentPresenterSettings settings = this.Settings;
				if (settings != null)
				{
					TransitionMode exitTransition = this.Settings.ExitTransition;
					switch (exitTransition)
					{
						case TransitionMode.Custom:
							{
								OverridePendingTransition(-1, this.Settings.CustomExitTransition);
								break;
							}
						case TransitionMode.SlideLeft:
							{
								OverridePendingTransition(-1, Resource.Animation.dialog_slide_out_left);
								break;
							}
						case TransitionMode.SlideRight:
							{
								OverridePendingTransition(-1, Resource.Animation.dialog_slide_out_right);
								break;
							}
						case TransitionMode.SlideUp:
							{
								OverridePendingTransition(-1, Resource.Animation.dialog_push_out_up);
								break;
							}
						case TransitionMode.SlideDown:
							{
								OverridePendingTransition(-1, Resource.Animation.dialog_push_out_down);
								break;
							}
						default:
							{
								OverridePendingTransition(-1, Resource.Animation.dialog_fade_in);
								break;
							}
					}
				}

				// A hosted form closed by Save was saved already (ActionButton_Click). Any other way
				// out, including back press or tap outside, cancels it.
				IForm form = this.Fragment as IForm;
				if (form != null && this.DialogResult.Button != DialogButton.Save)
					form.CancelForm(null);

				break;
			}

			// IsDismissed is still true only if no button path ran the callback. This covers back
			// press, a tap outside, a touch-up on an edge dialog and Dismiss, and each of them
			// passes Button None. A click sets the flag false before its own callback, so the
			// callback runs once per close.
			if (this.DialogResult.IsDismissed)
				RunDismissCallback();
		}

		/// <summary>
		/// Left empty: the content fragment is put in place by the Navigate call in InitializeView.
		/// </summary>
		protected override void InitializeFragment()
		{
		}

		protected override void InitializeView()
		{
			// The context is used only for its IsRotated flag before navigation.
			AppCompatActivityContext context = this.GetViewContext<AppCompatActivityContext>();

			if (this.Settings != null)
			{
				DialogPresenterSettings settings = this.Settings as DialogPresenterSettings;
				if (settings != null)
				{
					// The container id must be set before the layout is inflated and the container
					// is looked up.
					this.FragmentContainerId = settings.ContentContainerId;
					DialogOptions options = settings.DialogOptions;

					// Normal uses the default layout; Edge and Fullscreen each have their own.
					int dialogLayout = Resource.Layout.dialog_layout_default;
					if (settings.PresentationStyle == ContentPresentationStyle.Edge)
						dialogLayout = Resource.Layout.dialog_layout_edge;
					else if (settings.PresentationStyle == ContentPresentationStyle.Fullscreen)
						dialogLayout = Resource.Layout.dialog_layout_fullscreen;

					this.SetContentView(dialogLayout);

					// Any failure in finding or preparing the fragment container is swallowed, and
					// the rest of the view setup goes on.
					try
					{
						this.FragmentContainer = this.FindViewById<ViewGroup>(this.FragmentContainerId);
						this.InitializeFragmentContainer(this.FragmentContainer);
					}
					catch (Exception)
					{
					}

					// In landscape, the landscape values replace the general ones only when they
					// are non-empty.
					global::System.Drawing.Size preferredContentPercentage = settings.PreferredContentPercentage;

					if (AndroidUtility.GetScreenOrientation() == global::Android.Content.Res.Orientation.Landscape && !settings.PreferredContentPercentageLandscape.IsEmpty)
						preferredContentPercentage = settings.PreferredContentPercentageLandscape;

					global::System.Drawing.Size preferredContentSize = settings.PreferredContentSize;

					if (AndroidUtility.GetScreenOrientation() == global::Android.Content.Res.Orientation.Landscape && !settings.PreferredContentSizeLandscape.IsEmpty)
						preferredContentSize = settings.PreferredContentSizeLandscape;

					this.RootLayout = this.FindViewById<ViewGroup>(Resource.Id.DialogRoot);

					if (this.RootLayout != null)
					{
						// An edge dialog is sized on the root layout itself; the other styles size
						// only the content container further down.
						if (settings.PresentationStyle == ContentPresentationStyle.Edge)
						{
							int width = ViewGroup.LayoutParams.WrapContent;
							int height = ViewGroup.LayoutParams.WrapContent;
							GravityFlags gravity = GravityFlags.Left;

							// The preferred size is given in dp and converted to pixels; an empty
							// size leaves both sides at WrapContent.
							if (!preferredContentSize.IsEmpty)
							{
								width = AndroidUtility.ConvertDpToPixel(preferredContentSize.Width);
								height = AndroidUtility.ConvertDpToPixel(preferredContentSize.Height);
							}

							// The percentage is of the full display. Example: a 1920 px height at
							// 50 % gives 960. It replaces WrapContent, or a pixel height larger
							// than 960 such as 1200, while a smaller one such as 800 is kept.
							if (!preferredContentPercentage.IsEmpty)
							{
								Display display = this.WindowManager.DefaultDisplay;
								DisplayMetrics metrics = new DisplayMetrics();
								display.GetMetrics(metrics);

								float screenHeight = metrics.HeightPixels;
								float screenWidth = metrics.WidthPixels;

								float preferredH = (screenHeight * preferredContentPercentage.Height / 100);
								float preferredW = (screenWidth * preferredContentPercentage.Width / 100);

								if (height == ViewGroup.LayoutParams.WrapContent || (height > 0 && preferredH < height))
									height = (int)preferredH;

								if (width == ViewGroup.LayoutParams.WrapContent || (width > 0 && preferredW < width))
									width = (int)preferredW;
							}

							// The edge position makes the side along the edge fill the parent and
							// sets the gravity. Example: Left with width 300 gives a panel 300 px
							// wide, full height, at the left.
							switch (settings.EdgePresentationPosition)
							{
								case EdgePresentationPosition.Left:
									height = ViewGroup.LayoutParams.MatchParent;
									gravity = GravityFlags.Left;
									break;
								case EdgePresentationPosition.Right:
									height = ViewGroup.LayoutParams.MatchParent;
									gravity = GravityFlags.Right;
									break;
								case EdgePresentationPosition.Top:
									width = ViewGroup.LayoutParams.MatchParent;
									gravity = GravityFlags.Top;
									break;
								case EdgePresentationPosition.Bottom:
									width = ViewGroup.LayoutParams.MatchParent;
									gravity = GravityFlags.Bottom;
									break;
							}

							this.RootLayout.LayoutParameters = new global::Android.Widget.FrameLayout.LayoutParams(width, height, gravity);
							// The root consumes its own touches, so only touches outside the panel
							// reach OnTouchEvent, which closes edge dialogs on touch-up.
							this.RootLayout.Touch += RootLayout_Touch;

							ViewGroup bottomLayout = this.FindViewById<ViewGroup>(Resource.Id.FloatingLayout);
							// White is treated as the default: only a non-white content background
							// is applied, to the floating layout for edge dialogs and to the root
							// otherwise.
							if (bottomLayout != null && settings.ContentBackground != global::Android.Graphics.Color.White)
								bottomLayout.SetBackgroundColor(settings.ContentBackground);
						}
						else
						{
							if (settings.ContentBackground != global::Android.Graphics.Color.White)
								this.RootLayout.SetBackgroundColor(settings.ContentBackground);
						}

					}

					if (settings.ContentContainerId > 0)
					{
						global::Android.Widget.FrameLayout fragmentContainer = this.FindViewById<global::Android.Widget.FrameLayout>(settings.ContentContainerId);

						// Only Normal dialogs size the content container; Fullscreen keeps the
						// layout's sizes, and Edge was sized on the root above.
						if (fragmentContainer != null && settings.PresentationStyle == ContentPresentationStyle.Normal)
						{
							int width = ViewGroup.LayoutParams.WrapContent;
							int height = ViewGroup.LayoutParams.WrapContent;

							if (!preferredContentSize.IsEmpty)
							{
								width = AndroidUtility.ConvertDpToPixel(preferredContentSize.Width);
								height = AndroidUtility.ConvertDpToPixel(preferredContentSize.Height);
							}

							if (!preferredContentPercentage.IsEmpty)
							{
								Display display = this.WindowManager.DefaultDisplay;
								DisplayMetrics metrics = new DisplayMetrics();
								display.GetMetrics(metrics);

								float screenHeight = metrics.HeightPixels;
								float screenWidth = metrics.WidthPixels;

								float preferredH = (screenHeight * preferredContentPercentage.Height / 100);
								float preferredW = (screenWidth * preferredContentPercentage.Width / 100);

								// Unlike the edge branch, there is no positive check here, so the
								// percentage result is taken whenever it is below the current
								// value.
								if (height == ViewGroup.LayoutParams.WrapContent || preferredH < height)
									height = (int)preferredH;

								if (width == ViewGroup.LayoutParams.WrapContent || preferredW < width)
									width = (int)preferredW;
							}

							// WrapContent and MatchParent are negative, so a side left at either
							// one keeps the container's size from the layout.
							if (width > 0)
								fragmentContainer.LayoutParameters.Width = width;
							if (height > 0)
								fragmentContainer.LayoutParameters.Height = height;
						}

						// Navigation runs only when the view context is not flagged as rotated.
						if (!context.IsRotated)
						{
							NavigationTarget navigationTarget = this.DialogData.NavigationTarget;
							// The dialog's view model is set directly on the target, and the
							// navigation stays off the stack, so it does not appear in back
							// navigation. The prepared fragment travels in the navigation context.
							NavigationOptions navigationOptions = new NavigationOptions
							{
								FragmentContainerId = this.FragmentContainerId,
								DoNotAddToNavigationStack = true,
								DirectlySetViewModel = true,
								ViewModel = this.DialogData.DialogViewModel
							};

							NavigationContext navigationContext = new NavigationContext(this.DialogData.Sender, navigationTarget);
							navigationContext.Fragment = this.DialogData.DialogFragment;
							this.Navigate(this.DialogData.Sender, navigationTarget, navigationOptions, navigationContext);
						}
					}

					// A non-empty title is shown with the settings' color and typeface; otherwise
					// the whole title container is removed.
					if (!string.IsNullOrEmpty(options.Title))
					{
						var titleLabel = this.FindViewById<TextView>(Resource.Id.TitleText);

						if (titleLabel != null)
						{
							titleLabel.Text = options.Title;
							titleLabel.SetTextColor(settings.TitleColor);

							titleLabel.SetTypeface(settings.TitleTypeface, settings.TitleTypefaceStyle);
						}
					}
					else
					{
						var titleContainer = this.FindViewById<View>(Resource.Id.TitleContainer);
						if (titleContainer != null)
						{
							titleContainer.Visibility = ViewStates.Gone;
						}
					}

					var contentSeparator = this.FindViewById<View>(Resource.Id.ContentSeparator);
					if (contentSeparator != null)
					{
						// The separator above the buttons is colored only when buttons are shown;
						// otherwise it is removed.
						if (!options.HideButtons)
						{
							contentSeparator.SetBackgroundColor(settings.SeparatorColor);
						}
						else
							contentSeparator.Visibility = ViewStates.Gone;
					}

					var floatingContainer = this.FindViewById<View>(Resource.Id.ButtonContainer);
					if (floatingContainer != null)
					{
						if (options.HideButtons)
						{
							floatingContainer.Visibility = ViewStates.Gone;
						}

						// A custom command layout is inflated into CommandContainer. Each listed
						// id is looked up there and registered with the dialog fragment, but only
						// when that fragment is a FragmentBase.
						if (settings.CommandLayoutId > 0)
						{
							ViewGroup commandContainer = this.FindViewById<ViewGroup>(Resource.Id.CommandContainer);
							if (commandContainer != null)
							{
								this.GetLayoutInflater().Inflate(settings.CommandLayoutId, commandContainer);

								if (settings.CommandViewId != null && settings.CommandViewId.Count > 0)
								{
									foreach (var id in settings.CommandViewId)
									{
										View view = commandContainer.FindName<View>(id);
										FragmentBase baseView = this.DialogData.DialogFragment as FragmentBase;
										if (baseView != null)
											baseView.RegisterViewIdentifier(id, view);
									}
								}
							}
						}
					}

					// Buttons is a flag set: each of the three buttons is shown only when its flag
					// is present and HideButtons is off.
					DialogButton buttons = DialogButton.None;
					if (options != null)
						buttons = options.Buttons;

					// negative button
					if (settings.NegativeButtonId > 0)
					{
						this.NegativeButton = this.FindViewById<Button>(settings.NegativeButtonId);
						if (this.NegativeButton != null)
						{
							// The negative button goes with the Cancel flag; when it is not shown
							// it is removed, not just hidden.
							if (!options.HideButtons && ((buttons & DialogButton.Cancel) == DialogButton.Cancel))
							{
								this.SetButtonTitle(this.NegativeButton, options.NegativeButtonText);

								string negativeButtonIcon = options.NegativeButtonStyle.Image;
								if (!string.IsNullOrEmpty(negativeButtonIcon))
								{
									this.SetButtonIcon(this.NegativeButton, negativeButtonIcon);
								}

								Intersoft.Crosslight.Drawing.Color negativeButtonBackgroundColor = options.NegativeButtonStyle.BackgroundColor;
								if (!negativeButtonBackgroundColor.IsEmpty)
								{
									this.SetButtonBackground(this.NegativeButton, negativeButtonBackgroundColor);
								}

								Intersoft.Crosslight.Drawing.Color negativeButtonForegroundColor = options.NegativeButtonStyle.ForegroundColor;
								if (!negativeButtonForegroundColor.IsEmpty)
								{
									this.SetButtonForeground(this.NegativeButton, negativeButtonForegroundColor);
								}

								this.NegativeButton.SetTypeface(settings.NegativeButtonTypeface, settings.NegativeButtonTypefaceStyle);

								this.NegativeButton.Click += NegativeButton_Click;
							}
							else
								this.NegativeButton.Visibility = ViewStates.Gone;
						}
					}


					var firstContentSeparator = this.FindViewById<View>(Resource.Id.DialogFirstSeparator);
					if (firstContentSeparator != null)
					{
						// This separator is colored when buttons are visible and both Cancel and
						// None are set, or whenever both Cancel and Save are set; otherwise it is
						// removed.
						if (!options.HideButtons && ((buttons & (DialogButton.Cancel | DialogButton.None)) == (DialogButton.Cancel | DialogButton.None)) ||
							((buttons & (DialogButton.Cancel | DialogButton.Save)) == (DialogButton.Cancel | DialogButton.Save)))
						{
							firstContentSeparator.SetBackgroundColor(settings.SeparatorColor);
						}
						else
							firstContentSeparator.Visibility = ViewStates.Gone;
					}

					// neutral button
					if (settings.NeutralButtonId > 0)
					{
						this.NeutralButton = this.FindViewById<Button>(settings.NeutralButtonId);
						if (this.NeutralButton != null)
						{
							// The neutral button goes with the None flag, and its click reports
							// DialogButton.None.
							if (!options.HideButtons && ((buttons & DialogButton.None) == DialogButton.None))
							{
								this.SetButtonTitle(this.NeutralButton, options.NeutralButtonText);

								string neutralButtonIcon = options.NeutralButtonStyle.Image;
								if (!string.IsNullOrEmpty(neutralButtonIcon))
								{
									this.SetButtonIcon(this.NeutralButton, neutralButtonIcon);
								}

								Intersoft.Crosslight.Drawing.Color neutralButtonBackgroundColor = options.NeutralButtonStyle.BackgroundColor;
								if (!neutralButtonBackgroundColor.IsEmpty)
								{
									this.SetButtonBackground(this.NeutralButton, neutralButtonBackgroundColor);
								}

								Intersoft.Crosslight.Drawing.Color neutralButtonForegroundColor = options.NeutralButtonStyle.ForegroundColor;
								if (!neutralButtonForegroundColor.IsEmpty)
								{
									this.SetButtonForeground(this.NeutralButton, neutralButtonForegroundColor);
								}

								this.NeutralButton.SetTypeface(settings.NeutralButtonTypeface, settings.NeutralButtonTypefaceStyle);

								this.NeutralButton.Click += NeutralButton_Click;
							}
							else
								this.NeutralButton.Visibility = ViewStates.Gone;
						}
					}

					var secondContentSeparator = this.FindViewById<View>(Resource.Id.DialogSecondSeparator);
					if (secondContentSeparator != null)
					{
						// The separator between the neutral and positive buttons needs both the
						// None and Save flags and visible buttons.
						if (!options.HideButtons && ((buttons & (DialogButton.None | DialogButton.Save)) == (DialogButton.None | DialogButton.Save)))
						{
							secondContentSeparator.SetBackgroundColor(settings.SeparatorColor);
						}
						else
							secondContentSeparator.Visibility = ViewStates.Gone;
					}

					// positive button
					if (settings.PositiveButtonId > 0)
					{
						this.PositiveButton = this.FindViewById<Button>(settings.PositiveButtonId);
						if (this.PositiveButton != null)
						{
							// The positive button goes with the Save flag; its click passes
							// through the form-save check in ActionButton_Click.
							if (!options.HideButtons && ((buttons & DialogButton.Save) == DialogButton.Save))
							{
								this.SetButtonTitle(this.PositiveButton, options.PositiveButtonText);

								string positiveButtonIcon = options.PositiveButtonStyle.Image;
								if (!string.IsNullOrEmpty(positiveButtonIcon))
								{
									this.SetButtonIcon(this.PositiveButton, positiveButtonIcon);
								}

								Intersoft.Crosslight.Drawing.Color positiveButtonBackgroundColor = options.PositiveButtonStyle.BackgroundColor;
								if (!positiveButtonBackgroundColor.IsEmpty)
								{
									this.SetButtonBackground(this.PositiveButton, positiveButtonBackgroundColor);
								}

								Intersoft.Crosslight.Drawing.Color positiveButtonForegroundColor = options.PositiveButtonStyle.ForegroundColor;
								if (!positiveButtonForegroundColor.IsEmpty)
								{
									this.SetButtonForeground(this.PositiveButton, positiveButtonForegroundColor);
								}

								this.PositiveButton.SetTypeface(settings.PositiveButtonTypeface, settings.PositiveButtonTypefaceStyle);

								this.PositiveButton.Click += PositiveButton_Click;
							}
							else
								this.PositiveButton.Visibility = ViewStates.Gone;
						}
					}
				}
			}

			// A tap outside closes the dialog through Finish, where the callback runs with Button
			// None.
			this.SetFinishOnTouchOutside(this.Settings.DismissOnTap);
		}

		void NegativeButton_Click(object sender, EventArgs e)
		{
			// Cancel does not save or cancel a form itself; a hosted form is cancelled in Finish.
			this.ActionButton_Click(DialogButton.Cancel);
		}

		void NeutralButton_Click(object sender, EventArgs e)
		{
			this.ActionButton_Click(DialogButton.None);
		}

		/// <summary>
		/// The order matters: dialog data, then settings and options, then the result, then
		/// ApplyTheme (which reads Settings), and only then base.OnCreate. Without dialog data,
		/// DialogResult stays null and Settings falls back to defaults.
		/// </summary>
		protected override void OnCreate(Bundle bundle)
		{
			if (DialogData == null)
			{
				DialogPresenter dialogPresenter = this.GetService<IPresenterService>().GetPresenter<IDialogPresenter>() as DialogPresenter;
				if (dialogPresenter != null)
					this.DialogData = dialogPresenter.GetCurrentDialogData();
			}

			if (DialogData != null)
			{
				this.DialogData.ContentPresenter = this;

				// The options are copied into the settings so that InitializeView can read them
				// through settings.DialogOptions.
				this.Settings = this.DialogData.DialogSettings;

				DialogPresenterSettings settings = this.Settings as DialogPresenterSettings;
				if (settings != null)
					settings.DialogOptions = DialogData.DialogOptions;

				// Start state: no button chosen and IsDismissed true, so a close that bypasses the
				// buttons still gets the callback from Finish.
				this.DialogResult = new DialogResult { Button = DialogButton.None, ViewModel = DialogData.DialogViewModel, IsDismissed = true };
			}

			ApplyTheme();

			base.OnCreate(bundle);
		}

		public override bool OnTouchEvent(MotionEvent e)
		{
			// For edge dialogs, a touch-up that no view consumed (outside the panel) closes the
			// dialog; other styles use default handling.
			if (this.Settings.PresentationStyle == ContentPresentationStyle.Edge)
			{
				if (e.Action == MotionEventActions.Up)
				{
					Finish();
					return true;
				}
			}
			return base.OnTouchEvent(e);
		}

		protected override void OnViewDisposed()
		{
			base.OnViewDisposed();

			// The loop runs at most once. It removes the touch handler that InitializeView
			// attaches only for edge dialogs.
			while (this.Settings.PresentationStyle == ContentPresentationStyle.Edge)
			{
				if (RootLayout != null)
					this.RootLayout.Touch -= RootLayout_Touch;
				break;
			}
		}

		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);

			// Dropped after base disposal; RunDismissCallback treats null data as nothing to
			// report.
			this.DialogData = null;
		}

		void PositiveButton_Click(object sender, EventArgs e)
		{
			while (true)
			{
				// Focus is looked for under DialogRoot; only a focused EditText gives it up before
				// Save is processed, and other focused views keep focus. Both loops run at most
				// once.
				global::Android.Views.View currentFocus = this.FindViewById<global::Android.Views.View>(Resource.Id.DialogRoot).FindFocus();
				while (currentFocus != null)
				{
					if (currentFocus is global::Android.Widget.EditText)
					{
						currentFocus.ClearFocus();
						break;
					}
					else
						break;
				}

				break;
			}

			ActionButton_Click(DialogButton.Save);
		}

		void RootLayout_Touch(object sender, View.TouchEventArgs e)
		{
			e.Handled = true;
		}

		internal void SetButtonBackground(Button button, global::Intersoft.Crosslight.Drawing.Color backgroundColor)
		{
			// The Crosslight color's alpha, red, green and blue are passed unchanged into an
			// Android ARGB color.
			if (button != null)
				button.SetBackgroundColor(global::Android.Graphics.Color.Argb(backgroundColor.A, backgroundColor.R, backgroundColor.G, backgroundColor.B));
		}

		internal void SetButtonForeground(Button button, global::Intersoft.Crosslight.Drawing.Color foregroundColor)
		{
			if (button != null)
				button.SetTextColor(global::Android.Graphics.Color.Argb(foregroundColor.A, foregroundColor.R, foregroundColor.G, foregroundColor.B));
		}

		internal void SetButtonIcon(Button button, string icon)
		{
			while (button != null)
			{
				// The bitmap is sized to the button's current width and height and placed at the
				// start of its text; if loading returns null, the button is left as it was.
				Bitmap iconBitmap = BitmapUtility.LoadAndResizeBitmap(icon, this, button.Width, button.Height);

				while (iconBitmap != null)
				{
					button.SetCompoundDrawablesWithIntrinsicBounds(new BitmapDrawable(iconBitmap), null, null, null);
					break;
				}
				break;
			}
		}

		internal void SetButtonTitle(Button button, string title)
		{
			if (button != null)
				button.Text = title;
		}

		/// <summary>
		/// Dismiss from the presenter goes through Finish, so the callback runs with the result as
		/// it stands, normally Button None.
		/// </summary>
		void IContentPresenter.Dismiss()
		{
			Finish();
		}

		public IContentPresenterSettings Settings
		{
			// Creates default dialog settings the first time it is read while unset, so callers
			// never get null.
			get
			{
				if (settings == null)
					settings = new DialogPresenterSettings();

				return settings;
			}
			private set
			{
				this.settings = value;
			}
		}
	}
}
