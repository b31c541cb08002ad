/*
 * Shows a full-screen translucent progress dialog and, if asked, a blank overlay added to the
 * calling activity's content, animated in and out with the toast animations. All fields are
 * static, so only one dialog and one overlay are tracked at a time, and each Show replaces the
 * previous dialog reference. With the overlay on, dismissing the dialog starts the exit animation.
 * When that animation ends, the overlay is hidden and its touch handler removed. If the enter
 * animation never started, the overlay is hidden at once instead.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using Intersoft.Crosslight.Android;

namespace Intersoft.Crosslight.Android.Views
{
	internal class ActivityDialog : Dialog
	{
	#region Private Fields

		/// <summary>
		/// Only the two Context constructors set this; the JNI handle constructor leaves whatever
		/// an earlier instance stored.
		/// </summary>
		private static Context _context;
		private static ActivityDialog _dialog;
		private static LinearLayout _overlayLayout;
		private static Animation _enterAnimation;
		private static Animation _exitAnimation;
		private static bool _useOverlay;

	#endregion

	#region Public Constructors

		public ActivityDialog(Context context) : base(context) { _context = context; }

		public ActivityDialog(Context context, int theme) : base(context, theme) { _context = context; }

		public ActivityDialog(IntPtr intPtr, JniHandleOwnership handleOwnership) : base(intPtr, handleOwnership) {}

	#endregion
		
	#region Private Methods

		private static View InitializeLayout(LayoutInflater layoutInflater, int resourceId,
			string message)
		{
			// Returns null when there is no inflater or inflation gives nothing; the message view
			// is filled in and made visible only for a non-empty message.
			if (layoutInflater != null) 
			{
				var layout = layoutInflater.Inflate(resourceId, null);

				if (layout != null) 
				{
					if (!string.IsNullOrEmpty(message)) 
					{
						var messageView = layout.FindName<TextView>("Text1");
						if (messageView != null) 
						{
							messageView.Text = message;
							messageView.Visibility = ViewStates.Visible;
						}
					}

					return layout;
				}
			}

			return null;
		}

		/// <summary>
		/// Runs only for dialogs shown with useOverlay. A loaded exit animation means the enter
		/// animation already started, so the overlay fades out and OnExitAnimationEnd hides it.
		/// Otherwise the pending enter animation is detached and cleared, and the overlay is hidden
		/// immediately.
		/// </summary>
		private static void OnDialogDismissed(object sender, EventArgs e)
		{
			if (_overlayLayout != null && _exitAnimation != null)
				_overlayLayout.StartAnimation(_exitAnimation);
			else if (_overlayLayout != null)
			{
				if (_enterAnimation != null)
					_enterAnimation.AnimationStart -= OnEnterAnimationStart;
				_overlayLayout.ClearAnimation();
				_overlayLayout.Visibility = ViewStates.Gone;
			}
			// Unsubscribes so a later dialog does not get this handler twice.
			_dialog.DismissEvent -= OnDialogDismissed;
		}

		private static void OnEnterAnimationStart(object sender, global::Android.Views.Animations.Animation.AnimationStartEventArgs e)
		{
			// The touch handler and the exit animation are set up only once the enter animation
			// has actually begun, which is what OnDialogDismissed checks via _exitAnimation.
			_overlayLayout.Touch += OnOverlayLayoutTouch;
			_exitAnimation = AnimationUtils.LoadAnimation(_context, Resource.Animation.toast_exit);
			_exitAnimation.AnimationEnd += OnExitAnimationEnd;
		}

		private static void OnExitAnimationEnd(object sender, global::Android.Views.Animations.Animation.AnimationEndEventArgs e)
		{
			var animation = sender as Animation;

			var activity = _context as Activity;
			if (activity != null) 
			{
				var decorView = (ViewGroup)activity.Window.DecorView;
				if (decorView != null) 
				{
					// Hiding happens only when the context is an activity; the handler detaches
					// itself in every case.
					_overlayLayout.Touch -= OnOverlayLayoutTouch;
					_overlayLayout.Visibility = ViewStates.Gone;
				}
			}

			if (animation != null) 
				animation.AnimationEnd -= OnExitAnimationEnd;
		}

		private static void OnOverlayLayoutTouch(object sender, View.TouchEventArgs e) { }

	#endregion

	#region Public Methods

		public static ActivityDialog Show(Context context, string title, string message, 
			bool indeterminate, bool cancelable, IDialogInterfaceOnCancelListener cancelListener, 
			ActivityStyle activityStyle, bool useOverlay)
		{
			// The translucent no-title theme lets the overlay and activity show through around the
			// indicator.
			_dialog = new ActivityDialog(context, global::Android.Resource.Style.ThemeTranslucentNoTitleBar);
			_dialog.SetTitle(title);
			// With an overlay the dialog cannot be cancelled with Back; it must be dismissed in
			// code.
			_dialog.SetCancelable(!useOverlay);
			_dialog.SetOnCancelListener(cancelListener);

			var layoutParams = new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, 
				ViewGroup.LayoutParams.MatchParent);
			// The dialog window takes no touch events, so touches go to the windows beneath it.
			_dialog.Window.AddFlags(WindowManagerFlags.NotTouchable);
			var layoutInflater = context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
			if (layoutInflater != null) 
			{
				// Any other style adds no content view, leaving an empty dialog.
				switch (activityStyle) 
				{
				case ActivityStyle.Large:
					_dialog.AddContentView(InitializeLayout(layoutInflater, Resource.Layout.activitylargeindicator,
						message), layoutParams);
					break;
				case ActivityStyle.Small:
					_dialog.AddContentView(InitializeLayout(layoutInflater, Resource.Layout.activitysmallindicator,
						message), layoutParams);
					break;
				case ActivityStyle.Translucent:
					_dialog.AddContentView(InitializeLayout(layoutInflater, Resource.Layout.activitytranslucentindicator,
						message), layoutParams);
					break;
				}
			}

			if (useOverlay) 
			{
				var activity = context as Activity;
				if (activity != null) 
				{
					// The overlay is created once and reused across calls; it is detached from its
					// old parent first because an Android view may have only one parent.
					if (_overlayLayout == null)
						_overlayLayout = new LinearLayout(activity.ApplicationContext);
					
					var overlayLayoutParams = new LinearLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, 
						ViewGroup.LayoutParams.MatchParent);

					var currentParent = _overlayLayout.Parent as ViewGroup;
					if (currentParent != null)
						currentParent.RemoveView(_overlayLayout);

					activity.AddContentView(_overlayLayout, overlayLayoutParams);
					_overlayLayout.Visibility = ViewStates.Visible;
					// Cleared so a stale exit animation from a previous show is not used if this
					// dialog is dismissed before its enter animation starts.
					_exitAnimation = null;
					_enterAnimation = AnimationUtils.LoadAnimation(context, Resource.Animation.toast_enter);
					_enterAnimation.AnimationStart += OnEnterAnimationStart;
					_overlayLayout.StartAnimation(_enterAnimation);
				}
				_dialog.DismissEvent += OnDialogDismissed;
			}

			_dialog.Show();

			return _dialog;
		}

	#endregion
	}
}
