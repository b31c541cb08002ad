namespace Intersoft.Crosslight
{
	/// <summary>
	/// How a view that was navigated to ended.
	/// </summary>
	public enum NavigationResultAction
	{
		None,
		Success,
		Done,
		Cancel,
		Cancelled,
		Failure,
		CloseComplete
	}
}
