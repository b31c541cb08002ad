namespace Intersoft.Crosslight
{
	/// <summary>
	/// A side of a drawer view.
	/// </summary>
	public enum DrawerSide
	{
		Left,
		Right
	}
}
