namespace Intersoft.Crosslight
{
	/// <summary>
	/// Whether an account's data may be synchronized by a provider, as the platform numbers it.
	/// </summary>
	public enum SyncableStatus
	{
		Unknown = -1,
		NotSyncable = 0,
		Syncable = 1
	}
}
