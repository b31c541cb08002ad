/*
 * Accepts a string property only when it holds one or more ASCII letters, digits or underscores,
 * by reusing the regular-expression check with a fixed pattern.
 */
#region /****************** Using and Declarations ******************/
using System;
#endregion /************** Using and Declarations ******************/


namespace Intersoft.Crosslight.Data.ComponentModel
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class AlphaNumericAttribute : RegularExpressionAttribute
    {
		public AlphaNumericAttribute()
			: base(@"^[a-zA-Z0-9_]+$")
		{
			this.ErrorMessage = "{0} accepts only alphabet and numeric characters.";
		}
    }
}
