/*
 * Fails validation when a property's value is above a configured maximum, comparing both after
 * converting them to the property's own numeric or date type. Validate runs the comparison, and
 * the overridden GetErrorMessage adds the maximum to the message.
 */
using System;
using System.Globalization;

namespace Intersoft.Crosslight.Data.ComponentModel
{
	public class MaxAttribute : ValidationAttribute
	{
		public MaxAttribute(Int32 maximum)
		{
			Type = typeof(Int32);
			Maximum = maximum;
			ErrorMessage = "{0} must be lower than {1}.";
		}

		public MaxAttribute(Double maximum)
		{
			Type = typeof(Double);
			Maximum = maximum;
			ErrorMessage = "{0} must be lower than {1}.";
		}

		/// <summary>
		/// Lets the limit be given as text for types the other constructors can't express, such as
		/// Decimal or DateTime. ConvertTo later parses the text with the invariant culture.
		/// </summary>
		public MaxAttribute(Type type, String maximum)
		{
			Type = type;
			Maximum = maximum;
			ErrorMessage = "{0} must be lower than {1}.";
		}

		public Object				Maximum { get; set; }
		public Type					Type { get; set; }

		/// <summary>
		/// Uses the invariant culture, so a maximum of "2.5" parses the same way whatever the
		/// device's culture is.
		/// </summary>
		private T ConvertTo<T>(Object value)
		{
			return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
		}
		
		/// <summary>
		/// Fills {1} with Maximum, so Max(10) on a property named Age reads "Age must be lower than
		/// 10."
		/// </summary>
		protected override string GetErrorMessage(ValidationContext context, string errorMessage)
		{
			return String.Format(errorMessage, context.PropertyName, Maximum);
		}

		public override ValidationResult Validate(ValidationContext context)
		{
			// Passes when there is no source or no value, and starts at false otherwise. Each case
			// below only ever sets it to true.
			Boolean result = context.Source == null || context.Value == null;
			if (context.Source != null)
			{
				if (!(context.Value == null))
				{
					// The declared property type must equal Type exactly, so an Int16 property
					// with Max(10), whose Type is Int32, throws here instead of validating.
					if (context.PropertyInfo.PropertyType == Type)
					{
						switch (Type.Name)
						{
							case "Int16":
								{
									Int16 value = ConvertTo<Int16>(context.Value);
									Int16 max = ConvertTo<Int16>(Maximum);
									// The limit itself passes: with Max(10), the value 10 is valid
									// and 11 is not.
									if (value <= max)
										result = true;								
									break;
								}
							case "Int32":
								{
									Int32 value = ConvertTo<Int32>(context.Value);
									Int32 max = ConvertTo<Int32>(Maximum);
									if (value <= max)
										result = true;								
									break;
								}
							case "Int64":
								{
									Int64 value = ConvertTo<Int64>(context.Value);
									Int64 max = ConvertTo<Int64>(Maximum);
									if (value <= max)
										result = true;								
									break;
								}
							case "Single":
								{
									Single value = ConvertTo<Single>(context.Value);
									Single max = ConvertTo<Single>(Maximum);
									if (value <= max)
										result = true;
									break;
								}
							case "Double":
								{
									Double value = ConvertTo<Double>(context.Value);
									Double max = ConvertTo<Double>(Maximum);
									if (value <= max)
										result = true;
									break;
								}
							case "Decimal":
								{
									Decimal value = ConvertTo<Decimal>(context.Value);
									Decimal max = ConvertTo<Decimal>(Maximum);
									if (value <= max)
										result = true;
									break;
								}
							case "DateTime":
								{
									DateTime value = ConvertTo<DateTime>(context.Value);
									DateTime max = ConvertTo<DateTime>(Maximum);
									if (value <= max)
										result = true;
									break;
								}
							// Any other type leaves result false, so the value is reported
							// invalid.
							default:
								break;
						}
					}
					else
						throw new Exception("Type Mismatch.");
				}
			}

			return CreateValidationResult(result, context);
		}
	}
}
