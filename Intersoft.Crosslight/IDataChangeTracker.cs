namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// A view model that tells its views when one of its items has changed in place.
	/// </summary>
	public interface IDataChangeTracker
	{
		event EventHandler<DataChangedEventArgs> DataChanged;
	}
}
