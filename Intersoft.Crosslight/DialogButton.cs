namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// The buttons that a dialog shows.
	/// </summary>
	[Flags]
	public enum DialogButton
	{
		None = 0,
		Ok = 1,
		OK = Ok,
		Cancel = 2,
		Save = 4,
		Close = 8
	}
}
