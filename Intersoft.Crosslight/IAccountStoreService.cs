namespace Intersoft.Crosslight
{
	using System.Collections.Generic;

	/// <summary>
	/// Keeps the user accounts of the application across its runs.
	/// </summary>
	public interface IAccountStoreService : IService
	{
		/// <summary>
		/// Stores the account, replacing a stored one of the same service and user name.
		/// </summary>
		void Save(IAccount account);

		void Delete(IAccount account);

		/// <summary>
		/// The first stored account of the service, or null.
		/// </summary>
		IAccount FindAccount(string serviceId);

		IEnumerable<IAccount> FindAccounts(string serviceId);
	}
}
