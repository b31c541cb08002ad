using System.Collections.Generic;

namespace Intersoft.Crosslight.Data
{
    /// <summary>
    /// The result of a validation: success (no error message), or an error message and the members it is about.
    /// </summary>
    public class ValidationResult
    {
        public ValidationResult(string errorMessage)
            : this(errorMessage, new string[0])
        {
        }

        public ValidationResult(string errorMessage, string memberName)
            : this(errorMessage, memberName != null ? new[] { memberName } : new string[0])
        {
        }

        public ValidationResult(string errorMessage, IEnumerable<string> memberNames)
        {
            this.ErrorMessage = errorMessage;
            this.MemberNames = new List<string>(memberNames ?? new string[0]);
        }

        public string ErrorMessage { get; private set; }

        public IEnumerable<string> MemberNames { get; private set; }

        /// <summary>Gets whether the validation succeeded.</summary>
        public bool IsSuccess
        {
            get { return this.ErrorMessage == null; }
        }

        public override string ToString()
        {
            return this.ErrorMessage ?? string.Empty;
        }
    }
}
