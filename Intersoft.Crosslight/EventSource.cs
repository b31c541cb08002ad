namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// The base of the event sources: classes whose methods log the events of one kind of object
	/// through the logger of that object's type.
	/// </summary>
	public abstract class EventSource<T>
	{
		private readonly Type type;
		private ILog logger;

		protected EventSource()
			: this(typeof(T))
		{
		}

		protected EventSource(Type type)
		{
			this.type = type ?? typeof(T);
		}

		/// <summary>
		/// The logger of the type, from the registered log service; one that discards everything
		/// when no log service is registered.
		/// </summary>
		protected ILog Logger
		{
			get
			{
				if (logger == null)
				{
					ILogService service = ServiceProvider.GetService<ILogService>();
					logger = service != null ? service.GetLogger(type) : new EmptyLogger(type.FullName);
				}

				return logger;
			}
		}
	}
}
