namespace Intersoft.Crosslight
{
	using System.Collections.Generic;

	/// <summary>
	/// A user account of a service: the user's name, the service it belongs to, the authenticator
	/// that signs it in, and its properties (tokens, flags).
	/// </summary>
	public interface IAccount
	{
		string Username { get; }

		/// <summary>
		/// The service that the account is stored under.
		/// </summary>
		string ServiceId { get; }

		/// <summary>
		/// The service of the authenticator that signs the account in.
		/// </summary>
		string AuthenticatorServiceId { get; }

		IDictionary<string, object> Properties { get; }

		/// <summary>
		/// The property as text; null when it is not set.
		/// </summary>
		string GetProperty(string key);

		/// <summary>
		/// The property as <typeparamref name="T"/>; the default value when it is not set or of
		/// another type.
		/// </summary>
		T GetProperty<T>(string key);

		/// <summary>
		/// Whether the account was marked as deleted (its "deleted" property is set).
		/// </summary>
		bool IsDeleted();
	}
}
