/*
 * A validation result that carries an integer Level in addition to the error message and optional
 * property name.
 */
namespace Intersoft.Crosslight.Data.ComponentModel
{
	public class PasswordValidationResult : ValidationResult
	{
		public PasswordValidationResult(string errorMessage)
			: base(errorMessage)
		{
		}

		public PasswordValidationResult(string errorMessage, string propertyName)
			: base(errorMessage, propertyName)
		{
		}

		public int Level { get; set; }
	}
}
