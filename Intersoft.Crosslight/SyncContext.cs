namespace Intersoft.Crosslight
{
	/// <summary>
	/// One background synchronization: the account it is for and the data provider (authority) it
	/// synchronizes.
	/// </summary>
	public class SyncContext
	{
		public SyncContext(IAccount account, string authority)
		{
			this.Account = account;
			this.Authority = authority;
		}

		public IAccount Account { get; private set; }

		public string Authority { get; private set; }
	}
}
