/*
 * A compound Android button that hosts an image and up to two text labels, inflated from a layout,
 * and works either as a push button or as a toggle. InitializeView inflates roundedbuttonlayout
 * and finds the child views, then ApplyAttribute maps XML attributes onto properties, the image
 * and its scale type. Each property setter stores its value and, only on a real change, calls an
 * On...Changed handler that writes the value into whichever child view the current ContentStyle
 * uses. OnTouchEvent drives the image's drawable states through press, drag-out, release and
 * cancel, flips Checked for toggles and raises Click.
 */
namespace Intersoft.Crosslight.Android
{
    using System;
    using global::Android.App;
    using global::Android.Content;
    using global::Android.Content.Res;
    using global::Android.Graphics;
    using global::Android.Graphics.Drawables;
    using global::Android.OS;
    using global::Android.Runtime;
    using global::Android.Util;
    using global::Android.Views;
    using global::Android.Views.Animations;
    using global::Android.Views.InputMethods;
    using global::Android.Widget;
    using Intersoft.Crosslight.Android;

    public class RoundedButton : CompoundControl, IImageControl
    {
		/// <summary>
		/// Carries the new Checked value to CheckedChange handlers; IsChecked has a private setter,
		/// so it cannot change after construction.
		/// </summary>
		public class CheckedChangeEventArgs : EventArgs
		{
			private bool isChecked;

			#region Constructor(s)

			public CheckedChangeEventArgs (bool isChecked)
			{
				IsChecked = isChecked;
			}

			#endregion

			#region Properties

			public bool IsChecked
			{ 
				get { return isChecked; }
				private set
				{
					isChecked = value;
				}
			}
			
			#endregion
		}

        /// <summary>
        /// Maps the integer of the android:scaleType attribute to a scale type by position, e.g. 3
        /// gives FitCenter; the order follows the enum values Android defines for that attribute.
        /// </summary>
        private static ImageView.ScaleType[] SCALE_TYPE_ARRAY =
            {ImageView.ScaleType.Matrix,
            ImageView.ScaleType.FitXy,
            ImageView.ScaleType.FitStart,
            ImageView.ScaleType.FitCenter,
            ImageView.ScaleType.FitEnd,
            ImageView.ScaleType.Center,
            ImageView.ScaleType.CenterCrop,
            ImageView.ScaleType.CenterInside};

        /// <summary>
        /// OnContentStyleChanged reads these backing fields directly, so values set while a label
        /// is hidden still appear once the style makes that label visible.
        /// </summary>
        private RoundedButtonContentStyle contentStyle;
		private string title;
		private string subtitle;
		private bool _checked;
		private bool isToggle;
		private ColorStateList titleColors;
		private ColorStateList subtitleColors;
		
		/// <summary>
		/// Text sizes in pixels, applied with ComplexUnitType.Px; 0 means unset, and
		/// OnContentStyleChanged then leaves the label's size alone.
		/// </summary>
		private int titleTextSize;
		private int subtitleTextSize;
		
		/// <summary>
		/// Child views found in InitializeView and null until then. The touch code and the image
		/// setters check for null, but the title, subtitle, colour and size handlers use them
		/// directly, so those properties must be set only after InitializeView.
		/// </summary>
		private RelativeLayout ImageContainer { get; set; }
		private ImageView ImageView { get; set; }
		private TextView TitleTextView { get; set; }
		private TextView SubtitleTextView { get; set; }
        private TextView ImageTextView { get; set; }

        /// <summary>
        /// True while the current drag is outside the control's bounds; Move compares against it,
        /// so drawable states are rewritten only when the pointer crosses the edge.
        /// </summary>
        private bool _isOut;

		public event EventHandler Click;

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		#region Properties
		
		/// <summary>
		/// Assigning the current value, including the field's initial zero value, calls no handler,
		/// so the labels keep the visibility the layout gave them until a different style is set.
		/// </summary>
		public RoundedButtonContentStyle ContentStyle
		{
			get { return contentStyle; }
			set
			{
				RoundedButtonContentStyle old = contentStyle;
				if (contentStyle != value)
				{
					contentStyle = value;
					
					OnContentStyleChanged(old, value);
				}
			}
		}
		
		public string Title
		{
			get { return title; }
			set
			{
				var old = title;
				if (title != value)
				{
					title = value;

					OnTitleChanged (old, value);
				}
			}
		}
		
		public string Subtitle
		{
			get { return subtitle; }
			set
			{
				var old = subtitle;
				if (subtitle != value)
				{
					subtitle = value;

					OnSubtitleChanged (old, value);
				}
			}
		}
		
		/// <summary>
		/// Read only on touch release: when true, a release inside the bounds flips Checked;
		/// otherwise Checked changes only when set in code.
		/// </summary>
		public bool IsToggle 
		{
			get { return isToggle; }
			set
			{
				if (isToggle != value)
				{
					isToggle = value;
				}
			}
		}

		/// <summary>
		/// CheckedChange is raised before OnCheckedChanged refreshes the image, so handlers see the
		/// new value while the image still shows the old state.
		/// </summary>
		public bool Checked
		{
			get { return _checked; }
			set
			{
				if (_checked != value)
				{
					var old = _checked;
					_checked = value;

					if (CheckedChange != null)
						CheckedChange (this, new CheckedChangeEventArgs (value));

					OnCheckedChanged (old, value);
				}
			}
		}

		public ColorStateList TitleColors
		{
			get { return titleColors; }
			set
			{
				var old = titleColors;
				if (titleColors != value)
				{
					titleColors = value;

					OnTitleColorsChanged (old, value);
				}
			}
		}

		public ColorStateList SubtitleColors
		{
			get { return subtitleColors; }
			set
			{
				var old = subtitleColors;
				if (subtitleColors != value)
				{
					subtitleColors = value;

					OnSubtitleColorsChanged (old, value);
				}
			}
		}

		public int TitleTextSize
		{
			get { return titleTextSize; }
			set
			{
				int old = titleTextSize;
				if (titleTextSize != value)
				{
					titleTextSize = value;

					OnTitleTextSizeChanged (old, value);
				}
			}
		}

		public int SubtitleTextSize
		{
			get { return subtitleTextSize; }
			set
			{
				int old = subtitleTextSize;
				if (subtitleTextSize != value)
				{
					subtitleTextSize = value;

					OnSubtitleTextSizeChanged (old, value);
				}
			}
		}

		/// <summary>
		/// The Resource.Styleable.RoundedButton_* values compared in ApplyAttribute are indices
		/// into this array.
		/// </summary>
		protected override int[] AttributesResource
		{
			get { return Resource.Styleable.RoundedButton; }
		}
		
		#endregion

		#region Constructor(s)
		
        public RoundedButton(Context context)
            : base(context)
        {
        }
        
        public RoundedButton(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
        
        public RoundedButton(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle)
        {
        }

        /// <summary>
        /// Used by the Xamarin.Android runtime when it wraps an existing Java instance of this
        /// view.
        /// </summary>
        protected RoundedButton(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}
		
		#endregion
		
		#region Overridden Methods

        protected override void InitializeView ()
        {
            base.InitializeView();

			// Inflated with attachToRoot false and then added explicitly by AddView; the lookups
			// that follow search the inflated view.
			var view = LayoutInflater.Inflate (Resource.Layout.roundedbuttonlayout, this, false);

			AddView (view);

			ImageContainer = view.FindViewById<RelativeLayout>(Resource.Id.ImageContainer);
			ImageView = view.FindViewById<ImageView>(Resource.Id.ImageView);
			TitleTextView = view.FindViewById<TextView>(Resource.Id.TitleTextView);
			SubtitleTextView = view.FindViewById<TextView>(Resource.Id.SubtitleTextView);
			ImageTextView = view.FindViewById<TextView>(Resource.Id.ImageTextView);
        }
		
		/// <summary>
		/// Each recognised attribute is handled and returns; any other attribute goes to the base
		/// class. ImageView is used here without a null check, so InitializeView must already have
		/// run.
		/// </summary>
		protected override void ApplyAttribute (TypedArray attrsInfo, int attrId)
		{
            if (attrId == Resource.Styleable.RoundedButton_titleText)
            {
				Title = attrsInfo.GetString (attrId);
				return;
            }
			
			if(attrId == Resource.Styleable.RoundedButton_subtitleText)
			{
				Subtitle = attrsInfo.GetString (attrId);
				return;
			}

            if (attrId == Resource.Styleable.RoundedButton_contentStyle)
            {
				// The integer is cast straight to the enum. A missing value reads as 0, which
				// equals the field's initial value and so triggers no label update.
				ContentStyle = (RoundedButtonContentStyle)attrsInfo.GetInt (attrId, 0);
                return;
            }
            
            if (attrId == Resource.Styleable.RoundedButton_isToggle)
            {
                IsToggle = attrsInfo.GetBoolean(attrId, false);
                return;
            }
            
            if (attrId == Resource.Styleable.RoundedButton_imageSrc)
            {
                var img = attrsInfo.GetDrawable(attrId);
                ImageView.SetImageDrawable(img, true);
                return;
            }
            
            if (attrId == Resource.Styleable.RoundedButton_imageBackground)
            {
                var bck = attrsInfo.GetDrawable(attrId);
                ImageView.SetBackgroundDrawable(bck);
                return;
            }
			
			if(attrId == Resource.Styleable.RoundedButton_titleColor)
			{
				TitleColors = attrsInfo.GetColorStateList (attrId);
				return;
			}
			
			if(attrId == Resource.Styleable.RoundedButton_subtitleColor)
			{
				SubtitleColors = attrsInfo.GetColorStateList (attrId);
				return;
			}

			if (attrId == Resource.Styleable.RoundedButton_titleTextSize)
			{
				// GetDimensionPixelSize converts the XML dimension to pixels. For example, 18sp at
				// density 2 and font scale 1 gives 36, which the handlers apply as Px with no
				// further scaling. The 15 is used only when no value can be read.
				TitleTextSize = attrsInfo.GetDimensionPixelSize (attrId, 15);
				return;
			}
			
			if (attrId == Resource.Styleable.RoundedButton_subtitleTextSize)
			{
				SubtitleTextSize = attrsInfo.GetDimensionPixelSize (attrId, 15);
				return;
			}
			
			if (attrId == Resource.Styleable.RoundedButton_android_scaleType)
			{
				// -1 marks the attribute as absent and leaves the image view's own scale type in
				// place.
				var index = attrsInfo.GetInt (attrId, -1);
				if (index >= 0)
					ImageView.SetScaleType(SCALE_TYPE_ARRAY[index]);
				
				return;
			}

			base.ApplyAttribute (attrsInfo, attrId);
		}

        protected override void OnViewCreated ()
        {
            base.OnViewCreated();

            if (ImageContainer != null)
            {
                // Makes the image square, using the container's smaller side: a 120x80 container
                // gives an 80x80 image. A container that has not been measured yet gives 0.
                var size = Math.Min(ImageContainer.MeasuredWidth, ImageContainer.MeasuredHeight);
                if (ImageView != null)
                {
                    ImageView.LayoutParameters.Width = size;
                    ImageView.LayoutParameters.Height = size;
                }
            }
        }
        
        public override bool OnTouchEvent(MotionEvent e)
        {
            switch (e.Action)
            {
                // Returning true for Down is what makes Android deliver the later Move, Up and
                // Cancel events to this view. The image shows pressed and focused, plus checked
                // when the button is checked.
                case MotionEventActions.Down:
                    if (ImageView != null)
                    {
						// Drawable states are set only when the image view implements
						// ISupportDrawableState; otherwise only a refresh is requested.
						var drawableState = ImageView as ISupportDrawableState;
                        if (drawableState != null)
                        {
							if(Checked)
								drawableState.SetDrawableState (new[] { 
								                                        global::Android.Resource.Attribute.StateChecked,
								                                        global::Android.Resource.Attribute.StatePressed,
                                    									global::Android.Resource.Attribute.StateFocused
																	});
							else
								drawableState.SetDrawableState (new[] { 
								                                        global::Android.Resource.Attribute.StatePressed,
                                   										global::Android.Resource.Attribute.StateFocused
                                									}
							                               );
						}

                        ImageView.RefreshDrawableState ();
                    }
                    return true;
                case MotionEventActions.Up:
                    {
                        var x = e.GetX();
                        var y = e.GetY();

                        // Coordinates are relative to this view. A release counts as inside when
                        // it lies within 0..MeasuredWidth and 0..MeasuredHeight, edges included.
                        var up = x >= 0 && x <= MeasuredWidth && y >= 0 && y <= MeasuredHeight;
                        if (up)
                        {
                            // Pressed stays true only while the toggle and Click handlers run.
                            Pressed = true;

							// For toggles, the Checked setter raises CheckedChange and resets the
							// image state; plain buttons drop back to focused only.
							if(IsToggle)
								Checked = !Checked;
							else if(ImageView != null)
								{
								var drawableState = ImageView as ISupportDrawableState;
								if (drawableState != null)
									drawableState.SetDrawableState (new[] { global::Android.Resource.Attribute.StateFocused });
								
								ImageView.RefreshDrawableState ();
							}
							
							// Raised after Checked has been updated, so Click handlers read the
							// toggled value.
							if (Click != null)
								Click (this, EventArgs.Empty);
							
                            Pressed = false;
                            return true;
                        }
                        else
                        {
                            // A release outside the bounds raises no Click and changes no toggle;
                            // the image returns to its resting state.
                            if (ImageView != null)
                            {
								var drawableState = ImageView as ISupportDrawableState;
								if (drawableState != null)
								{
									if(Checked)
										drawableState.SetDrawableState (new[] { 
										                                        global::Android.Resource.Attribute.StateChecked,
										                                        global::Android.Resource.Attribute.StateFocused
										                                     });
									else
										drawableState.SetDrawableState (new[] { global::Android.Resource.Attribute.StateFocused });
								}

                                ImageView.RefreshDrawableState();
                            }
                        }
                    }
                    return true;
                case MotionEventActions.Cancel:
                    // Passing the unchanged value reapplies the resting state (focused, plus
                    // checked when checked) without raising CheckedChange.
                    OnCheckedChanged (Checked, Checked);
                    return true;
                case MotionEventActions.Move:
                    {
                        var x = e.GetX();
                        var y = e.GetY();

                        // Strict comparisons make the edges count as inside, which matches the Up
                        // check.
                        var nextState = x < 0 || y < 0 || x > MeasuredWidth || y > MeasuredHeight;
                        if (_isOut != nextState)
                        {
                            _isOut = nextState;

                            if (ImageView != null)
                            {
                                var drawableState = ImageView as ISupportDrawableState;
                                if (drawableState != null)
                                {
									if(Checked)
									{
                                    	// Moving outside drops the pressed state and moving back
                                    	// inside restores it; the checked state is kept either
                                    	// way.
                                    	if(nextState)
	                                        drawableState.SetDrawableState(new[] {
											                                        global::Android.Resource.Attribute.StateChecked,
											                                        global::Android.Resource.Attribute.StateFocused
											                                      });
                                    	else
                                        	drawableState.SetDrawableState(new[] {
											                                        global::Android.Resource.Attribute.StateChecked,
											                                        global::Android.Resource.Attribute.StatePressed,
											                                        global::Android.Resource.Attribute.StateFocused
											                                      });
									}
									else
									{
										if(nextState)
											drawableState.SetDrawableState(new[] { global::Android.Resource.Attribute.StateFocused });
										else
											drawableState.SetDrawableState(new[] { 
											                                        global::Android.Resource.Attribute.StatePressed,
											                                        global::Android.Resource.Attribute.StateFocused
											                                     });
									}
                                }

                                ImageView.RefreshDrawableState();
                            }
                        }
                    }
                    // Only Move falls through to the base handler; every other handled action
                    // returns true above.
                    break;
            }
            return base.OnTouchEvent(e);
        }

        /// <summary>
        /// Returns the image view hosted by this control.
        /// </summary>
        ImageView IImageControl.GetImageView()
        {
            // Null until InitializeView has found the child views.
            return ImageView;
        }

		/// <summary>
		/// These image setters forward to the hosted image view and do nothing while it is null.
		/// </summary>
		public void SetImageBackground (Drawable drawable)
		{
			if (ImageView != null)
				ImageView.SetBackgroundDrawable(drawable);
		}
		
		public void SetImageBackground (int resourceId)
		{
			if (ImageView != null)
				ImageView.SetBackgroundResource(resourceId);
		}
		
		public void SetImageBackground (Color color)
		{
			if (ImageView != null)
				ImageView.SetBackgroundColor(color);
		}
		
		public void SetImageSource (Drawable drawable)
		{
			if (ImageView != null)
				ImageView.SetImageDrawable(drawable, true);
		}
		
		public void SetImageSource (int resourceId)
		{
			if (ImageView != null)
				ImageView.SetImageResource (resourceId);
		}
		
		public void SetImageSource (Bitmap bitmap)
		{
			if (ImageView != null)
				ImageView.SetImageBitmap (bitmap);
		}
		
		public void SetImageSource (global::Android.Net.Uri uri)
		{
			if (ImageView != null)
				ImageView.SetImageURI (uri);
		}

		#endregion
		
		#region Instance Methods

		/// <summary>
		/// Lays out the labels for the new style. Image shows only ImageTextView, with the title.
		/// Subtitle shows the title in TitleTextView and the subtitle in SubtitleTextView. Any
		/// other style hides TitleTextView and puts the title, with title colours and size, into
		/// SubtitleTextView. Values come from the backing fields, so text, colours and sizes set
		/// before the style still reach the visible labels.
		/// </summary>
		private void OnContentStyleChanged(RoundedButtonContentStyle oldValue, RoundedButtonContentStyle newValue)
		{
			if(ImageTextView != null)
			{
				if(ContentStyle == RoundedButtonContentStyle.Image)
				{
					ImageTextView.Visibility = ViewStates.Visible;
					ImageTextView.Text = title;

					// Null colours and a size of 0 are skipped, so the label keeps what the layout
					// set.
					if (titleColors != null)
						ImageTextView.SetTextColor (titleColors);

					if (titleTextSize > 0)
						ImageTextView.SetTextSize (ComplexUnitType.Px, titleTextSize);
				}
				else
				{
					ImageTextView.Visibility = ViewStates.Gone;
					ImageTextView.Text = string.Empty;
				}
			}

			if(TitleTextView != null)
			{
				if(ContentStyle == RoundedButtonContentStyle.Subtitle)
				{
					TitleTextView.Visibility = ViewStates.Visible;
					TitleTextView.Text = title;
					if (titleColors != null)
						TitleTextView.SetTextColor (titleColors);

					if (titleTextSize > 0)
						TitleTextView.SetTextSize (ComplexUnitType.Px, titleTextSize);
				}
				else
				{
					TitleTextView.Visibility = ViewStates.Gone;
					TitleTextView.Text = string.Empty;
				}
			}
			
            if (SubtitleTextView != null)
            {
				if(contentStyle == RoundedButtonContentStyle.Image)
				{
					SubtitleTextView.Visibility = ViewStates.Gone;
					SubtitleTextView.Text = string.Empty;
				}
				else
				{
					SubtitleTextView.Visibility = ViewStates.Visible;
					switch(ContentStyle)
	                {
	                    case RoundedButtonContentStyle.Subtitle:
							SubtitleTextView.Text = subtitle;
							if (subtitleColors != null)
								SubtitleTextView.SetTextColor (subtitleColors);
							
							if (subtitleTextSize > 0)
								SubtitleTextView.SetTextSize (ComplexUnitType.Px, subtitleTextSize);
	                        break;
	                    default:
							SubtitleTextView.Text = title;
							if (titleColors != null)
								SubtitleTextView.SetTextColor (titleColors);
							
							if (TitleTextSize > 0)
								SubtitleTextView.SetTextSize (ComplexUnitType.Px, titleTextSize);
	                        break;
					}
				}
			}
		}
		
		/// <summary>
		/// Picks the same label as OnContentStyleChanged: None writes to SubtitleTextView, Subtitle
		/// to TitleTextView, and every other style to ImageTextView.
		/// </summary>
		private void OnTitleChanged (string oldValue, string newValue)
		{
			switch(ContentStyle)
			{
				case RoundedButtonContentStyle.None:
					SubtitleTextView.Text = Title;
					break;
				default:
	                if (contentStyle == RoundedButtonContentStyle.Subtitle)
						TitleTextView.Text = Title;
					else
		                ImageTextView.Text = Title;
					break;
			}
		}

		/// <summary>
		/// Outside Subtitle style the new subtitle is only stored; OnContentStyleChanged shows it
		/// if the style later becomes Subtitle.
		/// </summary>
		private void OnSubtitleChanged (string oldValue, string newValue)
		{
			if (ContentStyle == RoundedButtonContentStyle.Subtitle)
			    SubtitleTextView.Text = Subtitle;
		}

		/// <summary>
		/// Derives the image state from the current Checked property rather than from the
		/// arguments, which lets the Cancel path call it with an unchanged value.
		/// </summary>
		private void OnCheckedChanged (bool oldValue, bool value)
		{
			if(ImageView != null)
			{
				var drawableState = ImageView as ISupportDrawableState;
				if (drawableState != null)
				{
					if(Checked)
						drawableState.SetDrawableState (new[] { 
						                                       global::Android.Resource.Attribute.StateChecked,
						                                       global::Android.Resource.Attribute.StateFocused
						                                     });
					else
						drawableState.SetDrawableState (new[] { global::Android.Resource.Attribute.StateFocused });
				}
				
				ImageView.RefreshDrawableState ();
			}
		}

		/// <summary>
		/// Sends the title colours to the same label OnTitleChanged writes to.
		/// </summary>
		private void OnTitleColorsChanged (ColorStateList oldValue, ColorStateList newValue)
		{
			switch(ContentStyle)
			{
				case RoundedButtonContentStyle.None:
					SubtitleTextView.SetTextColor (TitleColors);
					break;
				default:
					if (contentStyle == RoundedButtonContentStyle.Subtitle)
					    TitleTextView.SetTextColor (TitleColors);
					else
						ImageTextView.SetTextColor(TitleColors);
					break;
            }
		}

		/// <summary>
		/// Only the Subtitle style shows a subtitle label, so in other styles the colours are just
		/// stored.
		/// </summary>
		private void OnSubtitleColorsChanged (ColorStateList oldValue, ColorStateList newValue)
		{
			if (ContentStyle == RoundedButtonContentStyle.Subtitle)
				SubtitleTextView.SetTextColor (SubtitleColors);
		}

		/// <summary>
		/// Sends the pixel size to the same label OnTitleChanged writes to.
		/// </summary>
		private void OnTitleTextSizeChanged (int oldValue, int newValue)
		{
			switch (ContentStyle)
			{
				case RoundedButtonContentStyle.None:
					SubtitleTextView.SetTextSize (ComplexUnitType.Px, TitleTextSize);
					break;
				default:
					if (contentStyle == RoundedButtonContentStyle.Subtitle)
						TitleTextView.SetTextSize (ComplexUnitType.Px, TitleTextSize);
					else
						ImageTextView.SetTextSize (ComplexUnitType.Px, TitleTextSize);
					break;
            }
		}

		private void OnSubtitleTextSizeChanged (int oldValue, int newValue)
		{
			if(ContentStyle == RoundedButtonContentStyle.Subtitle)
				SubtitleTextView.SetTextSize (ComplexUnitType.Px, SubtitleTextSize);
		}
		
		#endregion
    }
}
