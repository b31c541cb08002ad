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
	}
}
