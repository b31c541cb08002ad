namespace Intersoft.Crosslight
{
	/// <summary>
	/// Runs the background synchronization of an account's data.
	/// </summary>
	public interface ISyncService : IService
	{
		/// <summary>
		/// Runs synchronization for the account every <paramref name="interval"/> seconds (the
		/// platform's default when -1), through <paramref name="provider"/> or the default provider.
		/// </summary>
		void EnableSync(IAccount account, long interval = -1, string provider = null);

		void DisableSync(IAccount account, string provider = null);

		void CancelSync(IAccount account, string provider = null);
	}
}
