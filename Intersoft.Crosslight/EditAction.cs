namespace Intersoft.Crosslight
{
	/// <summary>
	/// What an edit command of a list item does: a custom action of the list (a button of the
	/// item), or a custom action while the item is being edited (swiped open).
	/// </summary>
	public enum EditAction
	{
		Custom,
		CustomEdit
	}
}
