namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// Hands out loggers by category or by type, and the event sources that log through them.
	/// </summary>
	public interface ILogService : IService
	{
		/// <summary>
		/// Sets the logger type used when no factory is registered; it is created with the category
		/// name when it has such a constructor.
		/// </summary>
		void Register<TLogger>() where TLogger : ILog;

		void RegisterByCategory(Func<ILogService, Func<string, ILog>> factory);

		void RegisterByType(Func<ILogService, Func<Type, ILog>> factory);

		ILog GetLogger(string category);

		ILog GetLogger(Type type);

		/// <summary>
		/// The event source of type <typeparamref name="TEventSource"/> for <paramref name="type"/>,
		/// created once per pair.
		/// </summary>
		TEventSource GetEventSource<TEventSource>(Type type) where TEventSource : class;
	}
}
