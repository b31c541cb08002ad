/*
 * Checks that a property value lies between a minimum and a maximum, with both bounds included.
 * The bounds are stored as objects. Validate converts the value and both bounds to the declared
 * Type, using invariant-culture conversion, before comparing them. The string constructor lets
 * bounds be given as text, for example for decimal or DateTime.
 */
#region/****************** Using and Declarations ******************/
using System;
using System.Globalization;

#endregion /************** Using and Declarations ******************/


namespace Intersoft.Crosslight.Data.ComponentModel
{
	public class RangeAttribute : ValidationAttribute
	{
		private object maximum;
		private object minimum;
		private Type type;

		public RangeAttribute(int minimum, int maximum)
		{
			this.Type = typeof(int);
			this.ErrorMessage = "{0} must be between {1} and {2}.";

			this.Minimum = minimum;
			this.Maximum = maximum;
		}

		public RangeAttribute(double minimum, double maximum)
		{
			this.Type = typeof(double);
			this.ErrorMessage = "{0} must be between {1} and {2}.";

			this.Minimum = minimum;
			this.Maximum = maximum;
		}

		/// <summary>
		/// These bounds stay as strings until Validate converts them, so a malformed bound throws a
		/// conversion exception at validation time, not here.
		/// </summary>
		public RangeAttribute(Type type, string minimum, string maximum)
		{
			this.Type = type;
			this.ErrorMessage = "{0} must be between {1} and {2}.";

			this.Minimum = minimum;
			this.Maximum = maximum;
		}

        public object Maximum
        {
            get
            {
                return this.maximum;
            }

            set
            {
                this.maximum = value;
            }
        }

        public object Minimum
        {
            get
            {
                return this.minimum;
            }

            set
            {
                this.minimum = value;
            }
        }

        public Type Type
        {
            get
            {
                return this.type;
            }

            set
            {
                this.type = value;
            }
        }
		
		/// <summary>
		/// The invariant culture makes a string bound such as "1.5" parse the same on every device
		/// locale. A value that cannot be converted throws instead of failing validation.
		/// </summary>
		private T ConvertTo<T>(object value)
		{
			return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Fills the placeholders in order: {0} is the property name, {1} is Minimum and {2} is
		/// Maximum, giving for example "Age must be between 1 and 120."
		/// </summary>
		protected override string GetErrorMessage(ValidationContext context, string errorMessage)
		{
			return string.Format(errorMessage, context.PropertyName, Minimum, Maximum);
		}

		public override ValidationResult Validate(ValidationContext context)
		{
			bool result = false;

			// A null source or value leaves result false, so an empty property fails the range
			// check.
			if (context.Source != null && context.Value != null)
			{
				// The property's declared type must equal Type exactly. An int property checked
				// with a double range throws here instead of converting. A nullable int property
				// also fails to match typeof(int).
				if (context.PropertyInfo.PropertyType == Type)
				{
					if (Type == typeof(short))
					{
						short convertedValue = ConvertTo<short>(context.Value);

						short lowerLimit = ConvertTo<short>(Minimum);
						short upperLimit = ConvertTo<short>(Maximum);

						// Both bounds are inclusive: with Minimum 1 and Maximum 10, the values 1
						// and 10 pass, and 0 and 11 fail.
						if (convertedValue >= lowerLimit && convertedValue <= upperLimit)
							result = true;
					}
					else if (Type == typeof(int))
					{
						int convertedValue = ConvertTo<int>(context.Value);

						int lowerLimit = ConvertTo<int>(Minimum);
						int upperLimit = ConvertTo<int>(Maximum);

						if (convertedValue >= lowerLimit && convertedValue <= upperLimit)
							result = true;
					}
					else if (Type == typeof(long))
					{
						long convertedValue = ConvertTo<long>(context.Value);

						long lowerLimit = ConvertTo<long>(Minimum);
						long upperLimit = ConvertTo<long>(Maximum);

						if (convertedValue >= lowerLimit && convertedValue <= upperLimit)
							result = true;
					}
					else if (Type == typeof(float))
					{
						float convertedValue = ConvertTo<float>(context.Value);

						float lowerLimit = ConvertTo<float>(Minimum);
						float upperLimit = ConvertTo<float>(Maximum);

						if (convertedValue >= lowerLimit && convertedValue <= upperLimit)
							result = true;
					}
					else if (Type == typeof(double))
					{
						double convertedValue = ConvertTo<double>(context.Value);

						double lowerLimit = ConvertTo<double>(Minimum);
						double upperLimit = ConvertTo<double>(Maximum);

						if (convertedValue >= lowerLimit && convertedValue <= upperLimit)
							result = true;
					}
					else if (Type == typeof(decimal))
					{
						decimal convertedValue = ConvertTo<decimal>(context.Value);

						decimal lowerLimit = ConvertTo<decimal>(Minimum);
						decimal upperLimit = ConvertTo<decimal>(Maximum);

						if (convertedValue >= lowerLimit && convertedValue <= upperLimit)
							result = true;
					}
					else if (Type == typeof(DateTime))
					{
						// DateTime bounds normally come from the string constructor, so they are
						// parsed as invariant-culture text, such as year-month-day form.
						DateTime convertedValue = ConvertTo<DateTime>(context.Value);

						DateTime lowerLimit = ConvertTo<DateTime>(Minimum);
						DateTime upperLimit = ConvertTo<DateTime>(Maximum);

						if (convertedValue >= lowerLimit && convertedValue <= upperLimit)
							result = true;
					}
				}
				else
					throw new Exception("Type Mismatch.");
			}

			// A Type outside the seven handled ones (short, int, long, float, double, decimal and
			// DateTime) matches no branch and arrives here with result false.
			return CreateValidationResult(result, context);
		}
	}
}
