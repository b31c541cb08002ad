namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// Tells that an item shown by a view model has changed.
	/// </summary>
	public class DataChangedEventArgs : EventArgs
	{
		public DataChangedEventArgs(object item)
		{
			this.Item = item;
		}

		public object Item { get; private set; }
	}
}
