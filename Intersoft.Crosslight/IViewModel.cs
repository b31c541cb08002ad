namespace Intersoft.Crosslight
{
	using System;
	using System.ComponentModel;

	/// <summary>
	/// A view model: the state and behaviour that a view binds to.
	/// </summary>
	public interface IViewModel : INotifyPropertyChanged, IDisposable
	{
		/// <summary>
		/// Releases the services that the view model holds, such as its navigation service.
		/// </summary>
		void DisposeServices();
	}
}
