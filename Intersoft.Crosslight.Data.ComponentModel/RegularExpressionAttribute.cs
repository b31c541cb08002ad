/*
 * Validates a string property against the regular-expression pattern given at construction, and
 * derived attributes pass a fixed pattern. Null, empty or non-string values fail.
 */
#region /****************** Using and Declarations ******************/
using System;
using System.Text.RegularExpressions;

#endregion /************** Using and Declarations ******************/


namespace Intersoft.Crosslight.Data.ComponentModel
{
	[AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class RegularExpressionAttribute : ValidationAttribute
    {
        public RegularExpressionAttribute(string pattern)
		{
			this.Pattern = pattern;
			this.ErrorMessage = "{0} does not match the specified pattern.";
		}

        public string Pattern
        {
            get;
            set;
        }

        public override ValidationResult Validate(ValidationContext context)
        {
            bool result = false;

            if (context.Source != null && context.Value != null && context.PropertyInfo.PropertyType == typeof(string))
            {
                string text = context.Value.ToString();
                // IsMatch succeeds on a match anywhere in the text, so a pattern needs ^ and $
                // anchors to cover the whole string. A new Regex is built on every call.
                if (!string.IsNullOrEmpty(text))
                    result = new Regex(Pattern).IsMatch(text);
            }

            return CreateValidationResult(result, context);
        }
    }
}
