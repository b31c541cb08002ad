namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// How a busy indicator looks.
	/// </summary>
	[Flags]
	public enum ActivityStyle
	{
		Default = 0,
		Small = 1,
		Large = 2,
		Light = 4,
		Inversed = 8,
		NoText = 16,
		Spinner = 32,
		BusyIndeterminate = 64,
		Translucent = 128
	}
}
