namespace Intersoft.Crosslight
{
	/// <summary>
	/// Where a toast shows on the screen.
	/// </summary>
	public enum ToastGravity
	{
		Bottom,
		Center,
		Top
	}
}
