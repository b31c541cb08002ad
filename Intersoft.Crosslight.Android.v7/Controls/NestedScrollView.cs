/*
 * Fades a linked CollapsingContent out and its title in as the view scrolls. On each scroll change
 * it asks the content for its position relative to this view. It treats the absolute value of
 * index 1 as the scrolled distance and maps it to alpha. Both fades use start and end points given
 * as fractions of the content's height. CollapsingContent and Title are null until
 * CoordinatorLayout.FindCollapsingContent assigns them.
 */
using System;

using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Support.V4.Widget;


namespace Intersoft.Crosslight.Android.v7.Controls
{
	public class NestedScrollView : global::Android.Support.V4.Widget.NestedScrollView
	{
		public NestedScrollView(Context context)
			: base(context)
		{
			this.Initialize();
		}

		public NestedScrollView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
			this.Initialize();
		}
		
		public NestedScrollView(Context context, IAttributeSet attrs)
			: base(context, attrs)
		{
			this.Initialize();
		}
        
		public NestedScrollView(Context context, IAttributeSet attrs, int defStyleAttr)
			: base(context, attrs, defStyleAttr)
		{
			this.Initialize();
		}
        
		internal CollapsingContent CollapsingContent { get; set; }
		internal TextView Title { get; set; }
        
		private void FadeElement(int[] relativePosition)
		{
			// Element fade: alpha stays 1 up to the start point, falls linearly to 0 at the end
			// point, and stays 0 beyond it. With height 200, start 0.2 and end 0.6, the fade runs
			// from 40 to 120; a distance of 60 gives (80 - 20) / 80 = 0.75.
			var maxHeight = this.CollapsingContent.Height;
			var maxValue = System.Math.Abs(relativePosition[1]);
			var startFading = this.CollapsingContent.ElementStartFadingPosition * maxHeight;

			if (maxValue > startFading)
			{
				var endFading = this.CollapsingContent.ElementEndFadingPosition * maxHeight;

				if (maxValue >= endFading)
				{
					this.CollapsingContent.Alpha = 0f;
				}
				else
				{
					var range = endFading - startFading;
					var alphaRange = (range - (maxValue - startFading)) / range;
					this.CollapsingContent.Alpha = alphaRange;
				}
			}
			else
			{
				this.CollapsingContent.Alpha = 1f;
			}
		}
		
		private void FadeTitle(int[] relativePosition)
		{
			// Title fade is the mirror of FadeElement: alpha rises from 0 to 1 between its own
			// start and end points. With the same numbers, a distance of 60 gives 20 / 80 = 0.25.
			var maxHeight = this.CollapsingContent.Height;
			var maxValue = System.Math.Abs(relativePosition[1]);
			var startFading = this.CollapsingContent.TitleStartFadingPosition * maxHeight;

			if (maxValue > startFading)
			{
				var endFading = this.CollapsingContent.TitleEndFadingPosition * maxHeight;

				if (maxValue < endFading)
				{
					var range = endFading - startFading;
					var alphaRange = (maxValue - startFading) / range;
					this.Title.Alpha = alphaRange;
				}
				else
				{
					this.Title.Alpha = 1f;
				}
			}
			else
			{
				this.Title.Alpha = 0f;
			}
		}

		protected virtual void Initialize()
		{
		}
        
		/// <summary>
		/// Fading runs only after FindCollapsingContent has linked content, which also sets Title
		/// when the layout has a text view.
		/// </summary>
		protected override void OnScrollChanged(int l, int t, int oldl, int oldt)
		{
			base.OnScrollChanged(l, t, oldl, oldt);

			if (this.CollapsingContent != null)
			{
				// Both fades share one position lookup per scroll event. The title is only faded
				// when one was found.
				var relativePosition = this.CollapsingContent.GetRelativePosition(this);
			
				this.FadeElement(relativePosition);
				if (this.Title != null)
					this.FadeTitle(relativePosition);
			}
		}
	}
}
