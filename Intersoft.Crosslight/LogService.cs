namespace Intersoft.Crosslight
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Creates loggers through the factories registered for categories and types, else of the
	/// registered logger type, else an <see cref="EmptyLogger"/>; keeps one event source per type.
	/// </summary>
	public class LogService : ILogService
	{
		private readonly object syncRoot = new object();
		private readonly Dictionary<KeyValuePair<Type, Type>, object> eventSources = new Dictionary<KeyValuePair<Type, Type>, object>();
		private Type loggerType;
		private Func<string, ILog> categoryFactory;
		private Func<Type, ILog> typeFactory;

		public void Register<TLogger>() where TLogger : ILog
		{
			loggerType = typeof(TLogger);
		}

		public void RegisterByCategory(Func<ILogService, Func<string, ILog>> factory)
		{
			categoryFactory = factory != null ? factory(this) : null;
		}

		public void RegisterByType(Func<ILogService, Func<Type, ILog>> factory)
		{
			typeFactory = factory != null ? factory(this) : null;
		}

		public ILog GetLogger(string category)
		{
			if (categoryFactory != null)
				return categoryFactory(category);

			return this.CreateDefaultLogger(category);
		}

		public ILog GetLogger(Type type)
		{
			if (typeFactory != null)
				return typeFactory(type);

			return this.CreateDefaultLogger(type.FullName);
		}

		public TEventSource GetEventSource<TEventSource>(Type type) where TEventSource : class
		{
			KeyValuePair<Type, Type> key = new KeyValuePair<Type, Type>(typeof(TEventSource), type);

			lock (syncRoot)
			{
				object eventSource;
				if (!eventSources.TryGetValue(key, out eventSource))
				{
					eventSource = type != null && typeof(TEventSource).GetConstructor(new Type[] { typeof(Type) }) != null
						? Activator.CreateInstance(typeof(TEventSource), type)
						: Activator.CreateInstance(typeof(TEventSource));
					eventSources.Add(key, eventSource);
				}

				return (TEventSource)eventSource;
			}
		}

		private ILog CreateDefaultLogger(string name)
		{
			Type type = loggerType;
			if (type == null)
				return new EmptyLogger(name);

			if (type.GetConstructor(new Type[] { typeof(string) }) != null)
				return (ILog)Activator.CreateInstance(type, name);

			return (ILog)Activator.CreateInstance(type);
		}
	}
}
