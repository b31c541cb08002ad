/*
 * Checks that a property's value is at least a configured minimum. Both values are converted to
 * the declared Type before they are compared. Each constructor sets Type and Minimum. Validate
 * first requires the property's declared type to match Type, then picks a numeric or DateTime
 * comparison and passes the outcome to CreateValidationResult. GetErrorMessage fills the message
 * placeholders with the property name and Minimum.
 */
using System;
using System.Globalization;

namespace Intersoft.Crosslight.Data.ComponentModel
{
	public class MinAttribute : ValidationAttribute
	{
		public MinAttribute(int minimum)
		{
			Type = typeof(int);
			ErrorMessage = "{0} must be greater than {1}.";
			Minimum = minimum;
		}

		public MinAttribute(double minimum)
		{
			Type = typeof(double);
			ErrorMessage = "{0} must be greater than {1}.";
			Minimum = minimum;
		}

		/// <summary>
		/// Here Minimum stays a string and is converted during validation using the invariant
		/// culture, so "10.5" always reads as ten and a half.
		/// </summary>
		public MinAttribute(Type type, string minimum)
		{
			Type = type;
			ErrorMessage = "{0} must be greater than {1}.";
			Minimum = minimum;
		}

		public object Minimum { get; set; }

		public Type Type { get; set; }

		private T ConvertTo<T>(object value)
		{
			return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
		}

		protected override String GetErrorMessage(ValidationContext context, String errorMessage)
		{
			return String.Format(errorMessage, context.PropertyName, Minimum);
		}

		public override ValidationResult Validate(ValidationContext context)
		{
			bool isValid = false;

			// A null source or a null value leaves isValid false when CreateValidationResult is
			// called.
			if (context.Source != null && context.Value != null)
			{
				// Type must equal the property's declared type exactly; if it does not, an
				// exception is thrown instead of a result being returned.
				if (context.PropertyInfo.PropertyType != Type)
					throw new Exception("Type Mismatch.");

				if (Type == typeof(short))
				{
					// The comparison is inclusive: with Minimum 5 and a value of 5, the test 5 >=
					// 5 passes.
					if (ConvertTo<short>(context.Value) >= ConvertTo<short>(Minimum))
						isValid = true;
				}
				else if (Type == typeof(int))
				{
					if (ConvertTo<int>(context.Value) >= ConvertTo<int>(Minimum))
						isValid = true;
				}
				else if (Type == typeof(long))
				{
					if (ConvertTo<long>(context.Value) >= ConvertTo<long>(Minimum))
						isValid = true;
				}
				else if (Type == typeof(float))
				{
					if (ConvertTo<float>(context.Value) >= ConvertTo<float>(Minimum))
						isValid = true;
				}
				else if (Type == typeof(double))
				{
					if (ConvertTo<double>(context.Value) >= ConvertTo<double>(Minimum))
						isValid = true;
				}
				else if (Type == typeof(decimal))
				{
					if (ConvertTo<decimal>(context.Value) >= ConvertTo<decimal>(Minimum))
						isValid = true;
				}
				else if (Type == typeof(DateTime))
				{
					if (ConvertTo<DateTime>(context.Value) >= ConvertTo<DateTime>(Minimum))
						isValid = true;
				}
			}

			// A Type not covered by the seven branches above reaches this point with isValid still
			// false.
			return CreateValidationResult(isValid, context);
		}
	}
}
