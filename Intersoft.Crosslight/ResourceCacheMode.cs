namespace Intersoft.Crosslight
{
	/// <summary>
	/// Where a resource is cached.
	/// </summary>
	public enum ResourceCacheMode
	{
		Memory,
		Disk,
		MemoryAndDisk,
		Both = MemoryAndDisk
	}
}
