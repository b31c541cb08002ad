namespace Intersoft.Crosslight
{
	/// <summary>
	/// Gives the localized strings of the application.
	/// </summary>
	public interface ILocalizationService : IService
	{
		IObservableResource GetResource();
	}
}
