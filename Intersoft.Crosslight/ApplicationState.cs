namespace Intersoft.Crosslight
{
	/// <summary>
	/// The life-cycle state of the application.
	/// </summary>
	public enum ApplicationState
	{
		Dormant,
		Activated,
		Starting,
		Running,
		Active,
		Saving,
		Reactivate
	}
}
