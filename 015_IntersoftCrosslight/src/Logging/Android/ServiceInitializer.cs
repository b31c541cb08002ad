namespace Intersoft.Crosslight.Logging.Android
{
	/// <summary>
	/// Registers the logging service of the framework when no other is registered.
	/// </summary>
	public class ServiceInitializer : IServiceInitializer
	{
		public void InitializeServices(IApplicationHost appHost)
		{
			if (ServiceProvider.GetService<ILogService>() == null)
				ServiceProvider.AddService<ILogService, LogService>();
		}
	}
}
