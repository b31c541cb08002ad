namespace Intersoft.Crosslight
{
	/// <summary>
	/// Where a navigation shows its view.
	/// </summary>
	public enum NavigationTargetKind
	{
		Default,
		Self,
		Detail,
		Content
	}
}
