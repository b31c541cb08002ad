namespace Intersoft.Crosslight.Logging.Android
{
	/// <summary>
	/// Registers the logging service of the framework when no other is registered, with loggers
	/// that keep their entries in the application's log.
	/// </summary>
	public class ServiceInitializer : IServiceInitializer
	{
		public void InitializeServices(IApplicationHost appHost)
		{
			if (ServiceProvider.GetService<ILogService>() == null)
				ServiceProvider.AddService<ILogService, LogService>();

			// the loggers write to the application's log, which the log viewers read
			ServiceProvider.GetService<ILogService>().Register<RepositoryLogger>();
			// (by type and by category too: the framework's defaults there discard every entry)
			ServiceProvider.GetService<ILogService>().RegisterByType(o => type => new RepositoryLogger(type.FullName));
			ServiceProvider.GetService<ILogService>().RegisterByCategory(o => category => new RepositoryLogger(category));
		}
	}
}
