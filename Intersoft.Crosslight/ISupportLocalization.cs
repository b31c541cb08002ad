namespace Intersoft.Crosslight
{
	/// <summary>
	/// A view model that gives its views localized strings.
	/// </summary>
	public interface ISupportLocalization
	{
		IObservableResource Resources { get; }
	}
}
