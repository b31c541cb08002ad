namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// Thrown when an account cannot be signed in, or a request is refused for want of a valid sign-in.
	/// </summary>
	public class AuthenticationException : Exception
	{
		public AuthenticationException()
		{
		}

		public AuthenticationException(string message)
			: base(message)
		{
		}

		public AuthenticationException(string message, Exception innerException)
			: base(message, innerException)
		{
		}

		/// <summary>
		/// Whether the sign-in failed because the user or the service denied a permission, rather
		/// than because the account could not be signed in.
		/// </summary>
		public bool IsPermissionDenied { get; set; }
	}
}
