namespace Intersoft.Crosslight
{
	/// <summary>
	/// Registers the services of one module when the application starts.
	/// </summary>
	public interface IServiceInitializer
	{
		void InitializeServices(IApplicationHost appHost);
	}
}
