namespace Intersoft.Crosslight.Android {

    using System;
    using global::Android.App;
    using global::Android.Content;
    using global::Android.OS;
    using global::Android.Util;
    using global::Android.Views;
    using global::Android.Views.Animations;
    using global::Android.Widget;

    /// <summary>
    /// Represents a type of <see cref="IToastPresenter"/> that is used to display toasts on the Android platform.
    /// </summary>
    public class ToastPresenter : PresenterBase, IToastPresenter {

        private object owner;
        private new Context context;
        private Toast toast;
        private Animation enterAnimation, exitAnimation;
        private bool isOverlayAdded;
        private LinearLayout overlayLayout;

        /// <summary>
        /// Runs when the overlay's enter animation starts, attaches the empty touch handler while
        /// the overlay is up, and schedules the overlay's exit to line up with the toast's own
        /// lifetime.
        /// </summary>
        void OnEnterAnimationStart(object sender, Animation.AnimationStartEventArgs e) {
            if (this.overlayLayout != null)
                overlayLayout.Touch += OnOverlayLayoutTouch;

            if (toast != null) {
                var duration = toast.Duration;

                Handler handler = new Handler();
                // The delay copies the toast length, 3500 ms for Long and 2000 ms for Short, so
                // the overlay starts fading out as the toast is dismissed. Changing the duration
                // mapping in Show without this line puts the two out of step.
                handler.PostDelayed(() => {
		            // The context is resolved again because the owner may have changed in the
		            // delay; when it is not an Activity no exit animation runs and the overlay
		            // stays visible.
		            this.context = this.DispatchContext(owner);

                    Activity activity = context as Activity;
                    if (activity != null) {
                        exitAnimation = AnimationUtils.LoadAnimation(context, Resource.Animation.toast_exit);
                        exitAnimation.AnimationEnd += OnExitAnimationEnd;
                        // Relies on overlayLayout being non-null, which holds because only the
                        // overlay's enter animation raises this event.
                        overlayLayout.StartAnimation(exitAnimation);
                    }
                }, (duration == ToastLength.Long) ? /*3.5 seconds*/ 3500 : /*2 seconds*/ 2000);
            }
        }

        /// <summary>
        /// Hides the overlay once it has faded out. The overlay is never removed from the view
        /// tree, only set to Gone, so it can be reused by the next Show through isOverlayAdded.
        /// </summary>
        void OnExitAnimationEnd(object sender, Animation.AnimationEndEventArgs e) {
            Animation animation = sender as Animation;

	        this.context = this.DispatchContext(owner);
            if (this.context == null)
                return;

            Activity activity = context as Activity;
            if (activity != null) {
                ViewGroup decorView = (ViewGroup)activity.Window.DecorView;
                if (decorView != null) {
                    // The touch handler is detached here to balance the attach in
                    // OnEnterAnimationStart; without it each toast adds another handler.
                    overlayLayout.Touch -= OnOverlayLayoutTouch;
                    overlayLayout.Visibility = ViewStates.Gone;
                }
            }

            // Unhooks from the animation so a reused or retained animation object does not call
            // back into this presenter again.
            if (animation != null)
                animation.AnimationEnd -= OnExitAnimationEnd;
        }

        /// <summary>
        /// Subscribing any Touch handler makes the overlay consume touches, which stops taps from
        /// reaching the content underneath while the overlay is shown.
        /// </summary>
        void OnOverlayLayoutTouch(object sender, View.TouchEventArgs e) {
        }

        /// <summary>
        /// Sets the owner of the presenter.
        /// </summary>
        /// <param name="owner">The owner of the presenter.</param>
        public void SetOwner(object owner) {
            this.owner = owner;
        }

        /// <summary>
        /// Displays a message on the screen.
        /// </summary>
        /// <param name="message">The message to display.</param>
        public void Show(string message) {
            // Passing null settings skips every customization below, so the toast keeps the
            // platform defaults for duration, gravity and size.
            Show(message, null, (string)null, (ToastSettings)null);
        }

        /// <summary>
        /// Displays a message on the screen.
        /// </summary>
        /// <param name="message">The message to display.</param>
        /// <param name="duration">The display duration in seconds.</param>
        public void Show(string message, double duration) {
            Show(message, null, (string)null, new ToastSettings {
                DisplayDuration = duration
            });
        }

        /// <summary>
        /// Displays a message on the screen.
        /// </summary>
        /// <param name="message">The message to display.</param>
        /// <param name="title">The title of the message.</param>
        public void Show(string message, string title) {
            Show(message, title, (string)null, (ToastSettings)null);
        }

        /// <summary>
        /// Displays a message on the screen.
        /// </summary>
        /// <param name="message">The message to display.</param>
        /// <param name="title">The title of the message.</param>
        /// <param name="image">The URI image of the message.</param>
        public void Show(string message, string title, string image) {
            Show(message, title, image, (ToastSettings)null);
        }

        /// <summary>
        /// Displays a message on the screen.
        /// </summary>
        /// <param name="message">The message to display.</param>
        /// <param name="title">The title of the message.</param>
        /// <param name="duration">The display duration in seconds.</param>
        public void Show(string message, string title, double duration) {
            Show(message, title, (string)null, new ToastSettings {
                DisplayDuration = duration
            });
        }

        /// <summary>
        /// Displays a message on the screen.
        /// </summary>
        /// <param name="message">The message to display.</param>
        /// <param name="title">The title of the message.</param>
        /// <param name="image">The URI image of the message.</param>
        /// <param name="duration">The display duration in seconds.</param>
        public void Show(string message, string title, string image, double duration) {
            Show(message, title, image, new ToastSettings {
                DisplayDuration = duration
            });
        }

        /// <summary>
        /// Displays a message on the screen.
        /// </summary>
        /// <param name="message">The message to display.</param>
        /// <param name="title">The title of the message.</param>
        /// <param name="image">The URI image of the message.</param>
        /// <param name="duration">The display duration in seconds.</param>
        /// <param name="gravity">The <see cref="ToastGravity"/> value that defines the location of the message.</param>
        public void Show(string message, string title, string image, double duration, ToastGravity gravity) {
            Show(message, title, image, new ToastSettings {
                DisplayDuration = duration,
                Gravity = gravity
            });
        }

        /// <summary>
        /// Displays a message on the screen.
        /// </summary>
        /// <param name="message">The message to display.</param>
        /// <param name="title">The title of the message.</param>
        /// <param name="image">The URI image of the message.</param>
        /// <param name="settings">The settings of the message.</param>
        public void Show(string message, string title, string image, ToastSettings settings) {
            // Every view operation runs on the UI thread, so Show may be called from any thread.
            IViewService service = ServiceProvider.GetService<IViewService>();
            service.RunOnUIThread(() => {

                // If resolving the owner's context or creating the Toast throws, the presenter
                // falls back to the application context and keeps it as its owner for all later
                // calls. An application context is not an Activity, so no overlay is added from
                // then on.
                try {
	                this.context = this.DispatchContext(owner);
                    if (this.context != null)
                        this.toast = new Toast(this.context);
                }
                catch {
                    this.owner = AndroidUtility.GetApplicationContext();
                    this.context = this.DispatchContext(owner);
                    if (this.context != null)
                        this.toast = new Toast(this.context);
                }

                if (this.context != null) {
                    LayoutInflater inflater = this.context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
                    if (inflater != null) {
                        LinearLayout toastLayout = inflater.Inflate(Resource.Layout.toastlayout, null) as LinearLayout;
                        if (toastLayout != null) {
                            // The layout resource is expected to contain views named Text1, Text2,
                            // ImagePlaceholder, InnerLayout and InnerRightLayout. Any one of them
                            // may be missing; each is null-checked.
                            TextView titleLabel = toastLayout.FindName<TextView>("Text1");
                            if (titleLabel != null && !String.IsNullOrEmpty(title))
                                titleLabel.Text = title;

                            TextView messageLabel = toastLayout.FindName<TextView>("Text2");
                            if (messageLabel != null) {
                                if (!String.IsNullOrEmpty(message))
                                    messageLabel.Text = message;

                                // The title row is hidden only when a message label exists; with
                                // no message label an empty title keeps its default text.
                                if (String.IsNullOrEmpty(title)) {
                                    if (titleLabel != null)
                                        titleLabel.Visibility = ViewStates.Gone;
                                }
                            }

                            ImageView imageView = toastLayout.FindName<ImageView>("ImagePlaceholder");
                            if (imageView != null) {
                                // Only a null image hides the placeholder; an empty string still
                                // goes through the bitmap loader.
                                if (image != null) {
                                    DisplayMetrics metrics = imageView.Resources.DisplayMetrics;
                                    // The image defaults to 60 by 60 in the units
                                    // ConversionUtility converts from. A settings value of 0 means
                                    // keep that default.
                                    int imageHeight = ConversionUtility.ConvertToPixels(60, metrics);
                                    int imageWidth = ConversionUtility.ConvertToPixels(60, metrics);

                                    if (settings != null) {
                                        if (settings.ImageHeight != 0)
                                            imageHeight = ConversionUtility.ConvertToPixels(settings.ImageHeight, metrics);
                                        if (settings.ImageWidth != 0)
                                            imageWidth = ConversionUtility.ConvertToPixels(settings.ImageWidth, metrics);
                                    }

                                    if (this.context != null) {
                                        global::Android.Graphics.Bitmap imageBitmap = BitmapUtility.LoadAndResizeBitmap(image, this.context, imageHeight, imageWidth);
                                        imageView.SetImageBitmap(imageBitmap);
                                    }
                                }
                                else
                                    imageView.Visibility = ViewStates.Gone;
                            }

                            if (settings != null) {
                                // Writes back into the caller's settings object, so a settings
                                // instance passed once keeps this context as its Owner afterwards.
                                if (settings.Owner == null && this.context != null)
                                    settings.Owner = this.context;

                                // A duration of 0 or less leaves the toast at its default length.
                                // Android offers only two lengths, so the seconds are rounded:
                                // 2.75 or more maps to Long (about 3.5 s), below that to Short
                                // (about 2 s). For example, 3.0 becomes Long and 2.5 becomes
                                // Short.
                                if (settings.DisplayDuration > 0.0d) {
                                    if (settings.DisplayDuration >= 3.5d)
                                        this.toast.Duration = ToastLength.Long;
                                    else {
                                        if (settings.DisplayDuration >= 2.75d)
                                            this.toast.Duration = ToastLength.Long;
                                        else
                                            this.toast.Duration = ToastLength.Short;
                                    }
                                }

                                if (settings.FontSize != 0) {
                                    if (messageLabel != null)
                                        messageLabel.SetTextSize(ComplexUnitType.Sp, settings.FontSize);

                                    if (titleLabel != null)
                                        titleLabel.SetTextSize(ComplexUnitType.Sp, settings.FontSize);
                                }

                                // Any other gravity value leaves the platform's default position.
                                switch (settings.Gravity) {
                                    case ToastGravity.Top:
                                        toast.SetGravity(GravityFlags.Top, 0, 0);
                                        break;
                                    case ToastGravity.Center:
                                        toast.SetGravity(GravityFlags.Center, 0, 0);
                                        break;
                                }

                                LinearLayout innerLayout = toastLayout.FindName<LinearLayout>("InnerLayout");
                                // Convert.ToInt32 rounds to the nearest even integer at .5, so 2.5
                                // becomes 2 and 3.5 becomes 4. Padding is added to the layout's
                                // existing padding, not substituted for it. The horizontal value
                                // goes on the inner layout's left side and the inner right
                                // layout's right side, and the vertical value goes on the inner
                                // layout's top and bottom.
                                int horizontalPaddingValue = Convert.ToInt32(settings.HorizontalPadding);
                                int verticalPaddingValue = Convert.ToInt32(settings.VerticalPadding);
                                if (innerLayout != null)
                                    innerLayout.SetPadding(innerLayout.PaddingLeft + horizontalPaddingValue,
                                        innerLayout.PaddingTop + verticalPaddingValue,
                                        innerLayout.PaddingRight,
                                        innerLayout.PaddingBottom + verticalPaddingValue);

                                LinearLayout innerRightLayout = toastLayout.FindName<LinearLayout>("InnerRightLayout");
                                if (innerRightLayout != null)
                                    innerRightLayout.SetPadding(innerRightLayout.PaddingLeft,
                                        innerRightLayout.PaddingTop,
                                        innerRightLayout.PaddingRight + horizontalPaddingValue,
                                        innerRightLayout.PaddingBottom);

                                // A MaxWidth or MaxHeight of 0 or less keeps the inflated layout's
                                // own dimension (wrapping its content: a layout inflated with a
                                // null parent has no LayoutParameters).
                                ViewGroup.LayoutParams inflatedParams = toastLayout.LayoutParameters ?? new ViewGroup.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent);
                                LinearLayout.LayoutParams layoutSettings = new LinearLayout.LayoutParams((settings.MaxWidth > 0.0f) ? Convert.ToInt32(settings.MaxWidth) : inflatedParams.Width, (settings.MaxHeight > 0.0f) ? Convert.ToInt32(settings.MaxHeight) : inflatedParams.Height);
                                toastLayout.LayoutParameters = layoutSettings;

                                if (messageLabel != null && settings.MaxMessageLines > 0)
                                    messageLabel.SetMaxLines(settings.MaxMessageLines);

                                if (titleLabel != null && settings.MaxTitleLines > 0)
                                    titleLabel.SetMaxLines(settings.MaxTitleLines);

                                // The overlay view is created once per Activity and added to its
                                // content only the first time; later calls there reuse it and only
                                // restyle and re-animate it. When the owner becomes a different
                                // Activity, the old view is hidden, a new view is made and added
                                // there, and the old Activity is no longer held.
                                if (settings.OverlayEnabled) {
                                    if (this.overlayLayout == null || this.overlayLayout.Context != this.context) {
                                        if (this.overlayLayout != null)
                                            this.overlayLayout.Visibility = ViewStates.Gone;
                                        this.overlayLayout = new LinearLayout(this.context);
                                        this.isOverlayAdded = false;
                                    }

                                    LinearLayout.LayoutParams overlayLayoutSettings = new LinearLayout.LayoutParams(
                                        LinearLayout.LayoutParams.MatchParent,
                                        LinearLayout.LayoutParams.MatchParent);

                                    // The overlay's colour ignores any alpha channel in
                                    // OverlayBackground; transparency comes only from
                                    // OverlayOpacity.
                                    this.overlayLayout.SetBackgroundColor(global::Android.Graphics.Color.Rgb(settings.OverlayBackground.R, settings.OverlayBackground.G, settings.OverlayBackground.B));
                                    this.overlayLayout.Alpha = settings.OverlayOpacity;

                                    Activity activity = this.context as Activity;
                                    if (activity != null) {
                                        if (!this.isOverlayAdded) {
                                            activity.AddContentView(this.overlayLayout, overlayLayoutSettings);
                                            this.isOverlayAdded = true;
                                        }
                                    }

                                    this.overlayLayout.Visibility = ViewStates.Visible;
                                    this.enterAnimation = AnimationUtils.LoadAnimation(this.context, Resource.Animation.toast_enter);
                                    // A new animation is loaded for each call, so each handler is
                                    // attached to its own animation and never piles up on one
                                    // shared instance.
                                    this.enterAnimation.AnimationStart += OnEnterAnimationStart;
                                    this.overlayLayout.StartAnimation(this.enterAnimation);                                    
                                }
                            }

                            if (this.toast != null)
                                this.toast.View = toastLayout;
                        }

                        // The toast is shown even when the layout could not be inflated; it then
                        // has no custom view.
                        if (this.toast != null)
                            this.toast.Show();
                    }
                }
            });
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ToastPresenter"/> class.
        /// </summary>
        public ToastPresenter() {
        }

    }

}
