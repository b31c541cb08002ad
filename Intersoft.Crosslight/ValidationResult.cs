namespace Intersoft.Crosslight
{
	using System.Collections.Generic;

	/// <summary>
	/// The outcome of validating a value: success (no error message), or the error message and the
	/// members it concerns.
	/// </summary>
	public class ValidationResult
	{
		public ValidationResult(string errorMessage)
		{
			this.ErrorMessage = errorMessage;
			this.MemberNames = new List<string>();
		}

		public ValidationResult(string errorMessage, string propertyName)
			: this(errorMessage)
		{
			if (!string.IsNullOrEmpty(propertyName))
				this.MemberNames.Add(propertyName);
		}

		public string ErrorMessage { get; private set; }

		public IList<string> MemberNames { get; private set; }

		public bool IsSuccess
		{
			get { return string.IsNullOrEmpty(this.ErrorMessage); }
		}

		public override string ToString()
		{
			return this.ErrorMessage ?? string.Empty;
		}
	}
}
