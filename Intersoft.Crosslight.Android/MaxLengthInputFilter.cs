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
		/// Input is trimmed so that the resulting text does not exceed maxLength; when no room
		/// remains, everything is rejected.
		/// </summary>
		public Java.Lang.ICharSequence FilterFormatted( Java.Lang.ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend )
		{
		    int keep = maxLength - (dest.Length() - (dend - dstart));
		    if (keep > 0)
		    {
		        return new Java.Lang.String( source.ToString().Substring( start, System.Math.Min( keep, end - start ) ) );
			}
			else
		    {
		        return new Java.Lang.String( "" );
			}
		}
	}
}
