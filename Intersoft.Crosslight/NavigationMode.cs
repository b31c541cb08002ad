namespace Intersoft.Crosslight
{
	/// <summary>
	/// How a view is shown by a navigation.
	/// </summary>
	public enum NavigationMode
	{
		New,
		Modal,
		Refresh
	}
}
