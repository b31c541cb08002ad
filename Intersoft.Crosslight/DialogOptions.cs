namespace Intersoft.Crosslight
{
	/// <summary>
	/// How a dialog is shown: its title, its buttons with their texts and looks.
	/// </summary>
	public class DialogOptions
	{
		public DialogOptions()
			: this(DialogButton.Ok | DialogButton.Cancel)
		{
		}

		public DialogOptions(DialogButton buttons)
		{
			this.Buttons = buttons;
			// the captions of the Save and Cancel buttons unless the caller names others
			this.PositiveButtonText = "Save";
			this.NegativeButtonText = "Cancel";
			this.PositiveButtonStyle = new DialogButtonStyle();
			this.NegativeButtonStyle = new DialogButtonStyle();
			this.NeutralButtonStyle = new DialogButtonStyle();
		}

		public string Title { get; set; }

		public DialogButton Buttons { get; set; }

		public bool HideButtons { get; set; }

		public string PositiveButtonText { get; set; }

		public string NegativeButtonText { get; set; }

		public string NeutralButtonText { get; set; }

		public DialogButtonStyle PositiveButtonStyle { get; set; }

		public DialogButtonStyle NegativeButtonStyle { get; set; }

		public DialogButtonStyle NeutralButtonStyle { get; set; }
	}
}
