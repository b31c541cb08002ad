using System;

using Android.Animation;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Support.V7.App;
using Android.Support.V4.View;
using Android.Widget;
using Android.Support.Design.Widget;


namespace Intersoft.Crosslight.Android.v7.Controls
{
	/// <summary>
	/// An extension of the <see cref="CollapsingToolbarLayout"/> that adds adittional resources and animations to the <see cref="ScrollView"/>
	/// with <see cref="Toolbar"/>, that exposes the collapsing behaivour.
	/// </summary>
	public class CollapsingToolbarLayout : global::Android.Support.Design.Widget.CollapsingToolbarLayout, global::Android.Support.Design.Widget.AppBarLayout.IOnOffsetChangedListener, IJavaObject, IDisposable
	{
		public CollapsingToolbarLayout(Context context)
			: base(context)
		{
			this.Initialize();
		}

		public CollapsingToolbarLayout(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			this.Initialize();
		}

		public CollapsingToolbarLayout(Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
			this.Initialize();
		}
        
		public CollapsingToolbarLayout(Context context, IAttributeSet attrs, int defStyleAttr)
			: base(context, attrs, defStyleAttr)
		{
			this.Initialize();
		}


		/// <summary>
		/// Gets animator that controls the text animation of the <see cref="Toolbar"/>.
		/// </summary>
		/// <value>The animator that controls the text animation of the <see cref="Toolbar"/>.</value>
		private ValueAnimator AnimatorTextToolbar { get; set; }
		
		internal View Header { get; set; }
		
		internal FrameLayout HeaderLayout { get; set; }
		
		internal View HeaderView { get; set; }
		
		/// <summary>
		/// Gets animator that controls the text animation of the <see cref="Toolbar"/>.
		/// </summary>
		/// <value>The animator that controls the text animation of the <see cref="Toolbar"/>.</value>
		private ValueAnimator AnimatorTextToolbarback { get; set; }

		/// <summary>
		///Getter property to check if any text animation is running.
		/// </summary>
		/// <value><c>true</c> if the animations isrunning; otherwise, <c>false</c></value>
		private bool IsAnimatingText { get; set; }

		/// <summary>
		/// Gets or sets value indicating if the title is currently being hide.
		/// </summary>
		/// <value><c>true</c> id the title is currently being hide; otherwise, <c>false</c></value>
		private bool IsHidingTitle { get; set; }
		
		/// <summary>
		/// Getter property for the <see cref="ParallaxImage"/> that controls the top <see cref="ImageView"/> container that holds the parallax image.
		/// </summary>
		/// <value>The <see cref="ImageView"/> that holds the parallax image.</value>
		public ImageView ParallaxImage { get; private set; }
        
		/// <summary>
		/// Getter property that returns twice the min height of ther <see cref="CollapsingToolbarLayout"/>.
		/// </summary>
		/// <value>Twice the min height of the <see cref="CollapsingToolbarLayout"/>.</value>
		private int ScrollRange
		{
			get
			{
                // The title shows once the visible height (Height plus the negative offset) drops
                // below this; with a min height of 56 px the threshold is 112 px.
                return ViewCompat.GetMinimumHeight(this) * 2;
			}
		}
		
		/// <summary>
		/// Gets the <see cref="Toolbar"/> that is attached to the current UI.
		/// </summary>
		/// <value>The <see cref="Toolbar"/> that is attached to the current UI.</value>
		public Toolbar Toolbar { get; internal set; }
		
		/// <summary>
		/// Getter property that return the <see cref="ToolbarSettings"/> passed as argument to the component.
		/// </summary>
		/// <value>The <see cref="ToolbarSettings"/>.</value>
		private ToolbarSettings ToolbarSettings { get; set; }
		
		/// <summary>
		/// Getter property for the Shared <see cref="ImageView"/> that controls the top <see cref="ImageView"/> container that holds the parallax image.
		/// </summary>
		/// <value>The <see cref="ImageView"/> that holds the parallax image.</value>
		public ImageView SharedImage { get; private set; }

		/// <summary>
		/// Reuses one image view across calls: it is detached, hidden and cleared before being
		/// re-added, so repeated calls never add it twice.
		/// </summary>
		internal void AddSharedImage(ToolbarSettings toolbarSettings)
		{
			
			if (SharedImage == null)
			{
				SharedImage = new ImageView(Context) { Id = Resource.Id.shared_image };
				SharedImage.LayoutParameters = new CollapsingToolbarLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
				{
					CollapseMode = CollapsingToolbarLayout.LayoutParams.CollapseModeParallax,
				};

				SharedImage.SetBackground(new ColorDrawable(Color.White));
			}

			SharedImage.Visibility = ViewStates.Gone;
			// Detaching first lets AddView below succeed even when the view is still attached from
			// an earlier call.
			SharedImage.RemoveFromParent();
			SharedImage.SetImageDrawable(null);
			SharedImage.SetScaleType(ImageView.ScaleType.CenterCrop);

			if (toolbarSettings.CollapsingToolbarSettings.ParallaxImageId > 0)
			{
				SharedImage.SetImageResource(toolbarSettings.CollapsingToolbarSettings.ParallaxImageId);
			}

			this.AddView(SharedImage);
		}
		
		/// <summary>
		/// The parallax image is added before the shared image, so the shared one is drawn on top
		/// when it becomes visible.
		/// </summary>
		internal void AddParallaxImage(ToolbarSettings toolbarSettings)
		{
			// Initialize/Update the image view
			if (ParallaxImage == null)
			{
				ParallaxImage = new ImageView(Context) {Id = Resource.Id.parallax_image};
				ParallaxImage.LayoutParameters = new CollapsingToolbarLayout.LayoutParams(
					ViewGroup.LayoutParams.MatchParent,
					ViewGroup.LayoutParams.MatchParent)
				{
					CollapseMode = CollapsingToolbarLayout.LayoutParams.CollapseModeParallax,
				};

				ParallaxImage.SetBackground(new ColorDrawable(Color.White));
			}

			ParallaxImage.RemoveFromParent();

			// A transparent drawable replaces any previous image, so a setting of zero or less
			// leaves only the white background.
			ParallaxImage.SetImageDrawable(new ColorDrawable(Color.Transparent));

			if(toolbarSettings.CollapsingToolbarSettings.ParallaxImageId > 0)
			{
				ParallaxImage.SetImageResource(toolbarSettings.CollapsingToolbarSettings.ParallaxImageId);
			}

			ParallaxImage.SetScaleType(ImageView.ScaleType.CenterCrop);
            
			// Attach to the view
			this.AddView(ParallaxImage);

			// Handle shared control
			this.AddSharedImage(toolbarSettings);
		}



		/// <summary>
		/// ItemColor must have a value; it is the fallback for both title colors when the
		/// collapsing settings leave them unset.
		/// </summary>
		internal void ApplyToolbarSettings(ToolbarSettings toolbarSettings)
		{
			this.ToolbarSettings = toolbarSettings;

			// Scroll flags apply only when this view sits directly in an AppBarLayout; otherwise
			// they are skipped.
			var p = this.LayoutParameters as AppBarLayout.LayoutParams;

			if (p != null)
			{
				// Set the scroll flags
				p.ScrollFlags = toolbarSettings.CollapsingToolbarSettings.ScrollFlags;

				if (toolbarSettings.CollapsingToolbarSettings.ScrollInterpolator != null)
				{
					p.ScrollInterpolator = toolbarSettings.CollapsingToolbarSettings.ScrollInterpolator;
				}
			}


			// Update colors			
			Color collapsedTextColor = toolbarSettings.ItemColor.Value;
			Color expandedTextColor = toolbarSettings.ItemColor.Value;

			if (toolbarSettings.CollapsingToolbarSettings.CollapsedTitleColor.HasValue)
			{
				collapsedTextColor = toolbarSettings.CollapsingToolbarSettings.CollapsedTitleColor.Value;
			}

			if (toolbarSettings.CollapsingToolbarSettings.ExpandedTitleColor.HasValue)
			{
				expandedTextColor = toolbarSettings.CollapsingToolbarSettings.ExpandedTitleColor.Value;
			}

			this.SetCollapsedTitleTextColor((int)collapsedTextColor);
			this.SetExpandedTitleColor((int)expandedTextColor);

			if (toolbarSettings.BackgroundColor.HasValue)
			{
				this.ContentScrim = new ColorDrawable(toolbarSettings.BackgroundColor.Value);
			}
		}
        
		/// <summary>
		/// Each update marks the show run as active and the hide run as not, which the offset
		/// handler reads to decide what to cancel or start.
		/// </summary>
		private void DisplayTitleAnimation(object sender, ValueAnimator.AnimatorUpdateEventArgs e)
		{
			this.IsAnimatingText = true;
			this.IsHidingTitle = false;
			var value = (float)e.Animation.AnimatedValue;
			this.Toolbar.FindTextView().Alpha = value;
		}
				
		private void DisplayTitleAnimationEnd(object sender, EventArgs e)
		{
			this.IsAnimatingText = false;
		}
        
		protected override void Dispose(bool disposing)
		{
			// Handlers are detached from both animators so they no longer call into this view
			// after disposal.
			base.Dispose(disposing);

			if (disposing)
			{
				if (this.AnimatorTextToolbar != null)
				{
					this.AnimatorTextToolbar.Update -= this.DisplayTitleAnimation;
					this.AnimatorTextToolbar.AnimationEnd -= this.DisplayTitleAnimationEnd;
				}

				if (this.AnimatorTextToolbarback != null)
				{
					this.AnimatorTextToolbarback.Update -= this.HideTitleAnimation;
					this.AnimatorTextToolbarback.AnimationEnd -= this.HideTitleAnimationEnd;
				}
			}
		}
        
		/// <summary>
		/// Each update marks the hide run as active and clears the show flag, mirroring
		/// DisplayTitleAnimation.
		/// </summary>
		private void HideTitleAnimation(object sender, ValueAnimator.AnimatorUpdateEventArgs e)
		{
			this.IsAnimatingText = false;
			this.IsHidingTitle = true;
			var value = (float)e.Animation.AnimatedValue;
			this.Toolbar.FindTextView().Alpha = value;
		}
        
		private void HideTitleAnimationEnd(object sender, EventArgs e)
		{
			this.IsHidingTitle = false;
		}
        
		protected virtual void Initialize()
		{
			
		}
		
		internal void Initialize(Toolbar toolbar)
		{
			this.Toolbar = toolbar;
		}
        
		protected override void OnAttachedToWindow()
		{
			base.OnAttachedToWindow();
			AppBarLayout parent = this.Parent as AppBarLayout;

			if(parent == null)
			{
				return;
			}

			// The listener is registered only when the direct parent is an AppBarLayout, so title
			// fading works only there.
			parent.AddOnOffsetChangedListener(this);
		}

		/// <summary>
		/// Toolbar and ToolbarSettings must both be set before the first measure pass.
		/// </summary>
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			View dummy = this.Toolbar.FindDummyView();
			
			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
			
			if(this.Toolbar.DummyView == null && ToolbarSettings.CollapsingToolbarSettings.HeaderLayoutId > 0)
			{
				this.Toolbar.DetachDummyView();
			}
		}
		
		internal void Reset()
		{
			this.SetTitle(string.Empty);

			if(HeaderLayout != null)
			{
				HeaderView = null;
				HeaderLayout.RemoveViews(0, HeaderLayout.ChildCount);
			}
		}

		internal void SetTitle(string title)
		{
			this.Title = title;
		}

		internal void SetTitle(IViewContext viewContext)
		{
			var title = string.Empty;
			
			var fragment = viewContext as Intersoft.Crosslight.Android.IFragment;
			
			if(fragment != null)
			{
				title = fragment.GetTitle();
			}
			
			if(string.IsNullOrEmpty(title))
			{
				// A single space stands in for an empty title.
				this.SetTitle(" ");
			}
			else
			{
				this.SetTitle(title);
			}
			
		}
		
		/// <summary>
		/// Does nothing unless a header layout id above zero is set; the header view is inflated
		/// once and reused until Reset clears it.
		/// </summary>
		internal void SetTitle(IViewContext viewContext, ToolbarSettings toolbarSettings)
		{
			if(toolbarSettings.CollapsingToolbarSettings.HeaderLayoutId <= 0)
			{
				return;
			}

			if(HeaderLayout != null)
			{
				if(HeaderView == null)
				{
					LayoutInflater inflater = Context.GetLayoutInflater();
            
					// Inflating with attachToRoot false takes layout params from HeaderLayout
					// while the view is added explicitly below.
					HeaderView = inflater.Inflate(toolbarSettings.CollapsingToolbarSettings.HeaderLayoutId, HeaderLayout, false);
					
					Header = HeaderView.FindViewById(toolbarSettings.CollapsingToolbarSettings.HeaderId);
					
					HeaderLayout.AddView(HeaderView);
				}
			}
			
			var title = string.Empty;
			var fragment = viewContext as Intersoft.Crosslight.Android.IFragment;
			
			if(fragment != null)
			{
				title = fragment.GetTitle();
			}

			var activity = this.Context as AppCompatActivity;

			if(activity != null)
			{
				// Any title, including empty, replaces the action bar title; only null leaves it
				// unchanged.
				if(title != null)
				{
					activity.SupportActionBar.Title = title;
				}
			}
		}


		void global::Android.Support.Design.Widget.AppBarLayout.IOnOffsetChangedListener.OnOffsetChanged(global::Android.Support.Design.Widget.AppBarLayout layout, int verticalOffset)
		{
			var textView = this.Toolbar.FindTextView();

			if (textView != null)
			{
				// verticalOffset is zero when fully expanded and negative while collapsing, so
				// Height + verticalOffset is the height still on screen.
				if (Height + verticalOffset < ScrollRange)
				{
					// Show title animation
					if (textView.Alpha < 1f)
					{
						// Initialize the show animator if it is null
						if (this.AnimatorTextToolbar == null)
						{
							// The animator is built once, so its start value is the alpha at first
							// use; later runs replay that same range rather than starting from the
							// current alpha.
							this.AnimatorTextToolbar = ValueAnimator.OfFloat(textView.Alpha, 1f);
							this.AnimatorTextToolbar.Update += this.DisplayTitleAnimation;
							this.AnimatorTextToolbar.AnimationEnd += this.DisplayTitleAnimationEnd;
						}

						// Cancel the hiding animation if it is running
						if(this.IsHidingTitle)
						{
							// IsHidingTitle is set only by the hide animator's updates, so that
							// animator exists whenever this branch runs.
							this.AnimatorTextToolbarback.Cancel();
						}

						// Check for animation is running and start the show animation
						if(!this.IsAnimatingText)
						{
							// Starting only when no show run is in progress keeps repeated offset
							// callbacks from restarting the fade on every scroll step.
							this.AnimatorTextToolbar.Start();
						}
					}
				}
				else
				{
					// Hide title animation
					if (textView.Alpha > 0f)
					{
						// Initialize the hide animator if it is null
						if (this.AnimatorTextToolbarback == null)
						{
							// Like the show animator, the start alpha is captured once at
							// creation.
							this.AnimatorTextToolbarback = ValueAnimator.OfFloat(textView.Alpha, 0f);
							this.AnimatorTextToolbarback.Update += this.HideTitleAnimation;
							this.AnimatorTextToolbarback.AnimationEnd += this.HideTitleAnimationEnd;
						}
						
						// Cancel the show animation if it is running
						if(this.IsAnimatingText)
						{
							// IsAnimatingText is set only by the show animator's updates, so that
							// animator exists here.
							this.AnimatorTextToolbar.Cancel();
						}

						// Check for animation is running and start the hide animation
						if(!this.IsHidingTitle)
						{
							// Starting only when no hide run is in progress keeps the fade from
							// restarting on each offset change.
							this.AnimatorTextToolbarback.Start();
						}
					}
				}
			}
		}
	}
}
