/*
 * Fragment activity view state that adds the dialog's data and its result, both set only from
 * inside this assembly.
 */
namespace Intersoft.Crosslight.Android
{
	public class DialogActivityViewState : FragmentActivityViewState
	{
		private DialogData dialogData;
		private DialogResult dialogResult;
		public DialogData DialogData
		{
			get
			{
				return this.dialogData;
			}
			internal set
			{
				this.dialogData = value;
			}
		}
		public DialogResult DialogResult
		{
			get
			{
				return this.dialogResult;
			}
			internal set
			{
				this.dialogResult = value;
			}
		}
	}
}
