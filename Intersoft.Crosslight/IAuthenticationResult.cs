namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// How a sign-in ended: the account signed in, or the error.
	/// </summary>
	public interface IAuthenticationResult
	{
		bool IsAuthenticated { get; }

		IAccount Account { get; }

		Exception Exception { get; }
	}
}
