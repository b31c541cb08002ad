/*
 * Fails validation when a property's value is null or, for string properties, empty. A missing
 * source also counts as a failure.
 */
using System;

namespace Intersoft.Crosslight.Data.ComponentModel
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
	public class RequiredAttribute : ValidationAttribute
	{
		public RequiredAttribute()
		{
			ErrorMessage = "{0} is required.";
		}

		public override ValidationResult Validate(ValidationContext context)
		{
			Boolean result = false;
			if (context.Source != null)
			{
				if (context.Value != null)
				{
					result = true;
					// For a string, whitespace still passes, because only null or empty is
					// rejected.
					if (context.PropertyInfo.PropertyType == typeof(String))
					{
						if (!String.IsNullOrEmpty(context.Value.ToString()))
							result = true;
						else
							result = false;
					}
				}
			}
			return CreateValidationResult(result, context);
		}
	}
}
