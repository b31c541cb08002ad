namespace Intersoft.Crosslight
{
	/// <summary>
	/// How a dialog was closed: by which button, whether it was dismissed, and whether it closes.
	/// </summary>
	public class DialogResult
	{
		public DialogResult()
		{
			this.ShouldClose = true;
		}

		public DialogButton Button { get; set; }

		public bool IsDismissed { get; set; }

		/// <summary>
		/// Whether the dialog closes after its callback; a callback sets it to false to keep it open.
		/// </summary>
		public bool ShouldClose { get; set; }

		public IViewModel ViewModel { get; set; }
	}
}
