/*
 * Confirms that a property equals another property on the same object, which PasswordProperty
 * names and reflection reads.
 */
#region /****************** Using and Declarations ******************/
using System;
using System.Reflection;
#endregion /************** Using and Declarations ******************/


namespace Intersoft.Crosslight.Data.ComponentModel
{

	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class VerifyPasswordAttribute : ValidationAttribute
	{
		public VerifyPasswordAttribute()
		{
			this.ErrorMessage = "Password and Verify Password doesn't match";
		}

		private bool IsValid
		{
			get;
			set;
		}

		public string PasswordProperty
		{
			get;
			set;
		}

		public override ValidationResult Validate(ValidationContext context)
		{
			// With no PasswordProperty set, the method returns null instead of a result.
			if (!string.IsNullOrEmpty(PasswordProperty))
			{
				var property = context.Source.GetType().GetProperty(PasswordProperty);

				// If the named property does not exist, IsValid keeps the value left by the
				// previous call, because it is stored on the attribute instance.
				if (property != null)
				{
					var passwordValue = property.GetValue(context.Source, null);
					// Because this uses Equals, a null confirmation value fails even when the
					// password is also null.
					IsValid = context.Value != null && context.Value.Equals(passwordValue);
				}
			}
			else
				return null;

			return CreateValidationResult(IsValid, context);
		}
	}
}
