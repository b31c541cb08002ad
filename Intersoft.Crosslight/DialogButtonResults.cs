namespace Intersoft.Crosslight
{
	/// <summary>
	/// Which button of a platform dialog was pressed, as the platform numbers them.
	/// </summary>
	public enum DialogButtonResults
	{
		Neutral = -3,
		Cancel = -2,
		Positive = -1
	}
}
