namespace Intersoft.Crosslight.Android
{
	using System;
	using global::Android.Text;
	using Java.Lang;
	
	public class MaxLengthInputFilter : Java.Lang.Object, IInputFilter
	{
		private readonly int maxLength;
		
		public MaxLengthInputFilter( int maxLength )
		{
			this.maxLength = maxLength;
		}
		
		/// <summary>
		/// Only the end of the replaced range is checked against the limit. Input at an offset
		/// below maxLength is accepted whole, so a paste near the limit can exceed it; otherwise
		/// everything is rejected.
		/// </summary>
		public Java.Lang.ICharSequence FilterFormatted( Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend )
		{
		    if (dend < maxLength)
		    {
		        return new Java.Lang.String( source.ToString() );
			}
			else
		    {
		        return new Java.Lang.String( "" );
			}
		}
	}
}
