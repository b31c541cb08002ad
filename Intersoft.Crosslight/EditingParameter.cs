namespace Intersoft.Crosslight
{
	/// <summary>
	/// What an edit command of a list item is given: the action, the name of the custom action, and
	/// the item. The command sets <see cref="ShouldEndEditing"/> when the item should leave edit mode.
	/// </summary>
	public class EditingParameter
	{
		public EditAction Action { get; set; }

		public string CustomAction { get; set; }

		public object Item { get; set; }

		public bool ShouldEndEditing { get; set; }
	}
}
