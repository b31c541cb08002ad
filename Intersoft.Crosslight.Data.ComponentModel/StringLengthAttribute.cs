/*
 * Validates that a string property's length lies between a minimum and a maximum, with both limits
 * included, and shows both limits in the error message.
 */
#region /****************** Using and Declarations ******************/
using System;
#endregion /************** Using and Declarations ******************/


namespace Intersoft.Crosslight.Data.ComponentModel
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class StringLengthAttribute : ValidationAttribute
    {
		public StringLengthAttribute(int minLength, int maxLength)
		{
			this.MinimumLength = minLength;
			this.MaximumLength = maxLength;

			this.ErrorMessage = "{0} must be between {1} and {2}.";
		}

		/// <summary>
		/// This sets the minimum to 0, yet an empty string still fails, because Validate rejects
		/// null or empty text before it checks the length.
		/// </summary>
		public StringLengthAttribute(int maxLength) : this(0, maxLength) { }

        public int MaximumLength
        {
            get;
            private set;
        }

        public int MinimumLength
        {
            get;
            private set;
        }

        protected override string GetErrorMessage(ValidationContext context, string errorMessage)
        {
            return string.Format(errorMessage, context.PropertyName, MinimumLength, MaximumLength);
        }

        public override ValidationResult Validate(ValidationContext context)
        {
            bool result = false;

            if (context.Source != null && context.Value != null && context.PropertyInfo.PropertyType == typeof(string))
            {
                string text = context.Value.ToString();

                // With limits 3 and 8, "abc" and "abcdefgh" pass, while "ab" and any
                // nine-character string fail.
                if (!string.IsNullOrEmpty(text) && text.Length >= MinimumLength && text.Length <= MaximumLength)
                    result = true;
            }

            return CreateValidationResult(result, context);
        }
    }
}
