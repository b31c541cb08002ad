namespace Intersoft.Crosslight.Android
{
	using System;
	using global::Android.OS;
	using global::Android.Widget;
	
	public class ScrollSpeedListener : Java.Lang.Object, AbsListView.IOnScrollListener
	{
		// Details about firstVisibleItem at previous scrolling position
		private long previousTimeMillis;
		private long currentTimeMillis;
		private int firstVisibleItem = 0;
		
		// Calculated values
		private double speed = 0;
		private long elapsed = 0;
		
		public double GetSpeed()
		{
			return speed;
		}
		
		/// <summary>
		/// Speed is counted in items per second. It is updated only when the first visible item
		/// changes, for example 1000 / 250 ms = 4. The time source is system uptime, and if no
		/// time has elapsed the division by zero yields infinity.
		/// </summary>
		public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
		{
			if( this.firstVisibleItem != firstVisibleItem )
			{
				currentTimeMillis = SystemClock.UptimeMillis();
				elapsed = (currentTimeMillis - previousTimeMillis);
				speed = ((double) 1/elapsed) * 1000;
				this.firstVisibleItem = firstVisibleItem;
				previousTimeMillis = currentTimeMillis;
			}
		}
		
		public void OnScrollStateChanged(AbsListView view, ScrollState scrollState)
		{
			// nothing necessary
		}
	}
}
