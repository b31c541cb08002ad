namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// Tells that a view has been dismissed, with the result it closed with.
	/// </summary>
	public class DismissViewEventArgs : EventArgs
	{
		public DismissViewEventArgs()
		{
		}

		public DismissViewEventArgs(NavigationResult result)
		{
			this.Result = result;
		}

		public NavigationResult Result { get; private set; }
	}
}
