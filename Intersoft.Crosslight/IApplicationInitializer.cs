namespace Intersoft.Crosslight
{
	/// <summary>
	/// The entry point of an application: registers its services and components, supplies its
	/// application service, and runs its start-up tasks.
	/// </summary>
	public interface IApplicationInitializer
	{
		IApplicationService GetApplicationService(IApplicationContext context);

		void InitializeServices(IApplicationHost appHost);

		void InitializeComponents(IApplicationHost appHost);

		void InitializeApplication(IApplicationHost appHost);
	}
}
