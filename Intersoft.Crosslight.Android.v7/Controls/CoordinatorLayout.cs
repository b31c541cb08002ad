/*
 * Links a scrollable collapsing section to its title inside a design-library coordinator layout.
 * FindCollapsingContent looks for a CollapsingContent descendant, walks up to the NestedScrollView
 * that contains it, and hands that scroll view both the content and a TextView found in this
 * layout. It also makes that TextView invisible at the start, so the scroll view's fading can
 * bring it in. The class also keeps an AppBarLayout reference set through
 * Initialize(AppBarLayout), and a lazily built transparent overlay.
 */
using System;

using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;


namespace Intersoft.Crosslight.Android.v7.Controls
{
	public class CoordinatorLayout : global::Android.Support.Design.Widget.CoordinatorLayout
	{
		public CoordinatorLayout(Context context)
			: base(context)
		{
			this.Initialize();
		}

		public CoordinatorLayout(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			this.Initialize();
		}
		
		public CoordinatorLayout(Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
			this.Initialize();
		}
        
		public CoordinatorLayout(Context context, IAttributeSet attrs, int defStyleAttr)
			: base(context, attrs, defStyleAttr)
		{
			this.Initialize();
		}
        
		private FrameLayout _FloatingActionButtonOverlay;
		public AppBarLayout AppBarLayout { get; internal set; }
		internal FrameLayout FloatingActionButtonOverlay
		{
			get
			{
				// The overlay is built on first access and then reused, so every caller gets the
				// same full-size transparent FrameLayout.
				if(_FloatingActionButtonOverlay == null)
				{
					_FloatingActionButtonOverlay = new FrameLayout(Context)
					{
						LayoutParameters = new LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent)
					};
			
					_FloatingActionButtonOverlay.SetBackground(new ColorDrawable(Color.Transparent));
				}
		
				return _FloatingActionButtonOverlay;
			}
		}
        
		internal void FindCollapsingContent()
		{
			var collapsingContent = this.FindDescendantView<CollapsingContent>();

			// Nothing is linked unless both a CollapsingContent and an enclosing NestedScrollView
			// exist; the scroll view's fade logic stays idle in that case.
			if (collapsingContent == null)
			{
				return;
			}
			
			var scrollView = collapsingContent.FindAncestorView<NestedScrollView>();
			
			if(scrollView == null)
			{
				return;
			}
			
			scrollView.CollapsingContent = collapsingContent;
			// The title is whichever TextView FindDescendantView returns from this whole layout,
			// not only from the collapsing content.
			scrollView.Title = this.FindDescendantView<TextView>();
			if (scrollView.Title != null)
			{
				// The title starts fully transparent so that NestedScrollView.FadeTitle can raise
				// its alpha as the content scrolls away.
				scrollView.Title.Alpha = 0f;
			}
		}
		
		protected virtual void Initialize()
		{
		}
		
		internal void Initialize(AppBarLayout appBarLayout)
		{
			this.AppBarLayout = appBarLayout;
		}
	}
}
