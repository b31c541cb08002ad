namespace Intersoft.Crosslight
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Passes events between parts of the application that do not know each other. Each event type
	/// has one instance per aggregator; handlers subscribe to it and publishers publish on it.
	/// </summary>
	public class EventAggregator
	{
		private static readonly EventAggregator defaultAggregator = new EventAggregator();

		private readonly Dictionary<Type, object> events = new Dictionary<Type, object>();

		/// <summary>
		/// The application-wide aggregator.
		/// </summary>
		public static EventAggregator Default
		{
			get { return defaultAggregator; }
		}

		/// <summary>
		/// The instance of the event type <typeparamref name="TEvent"/>, created on first use.
		/// </summary>
		public TEvent GetEvent<TEvent>() where TEvent : class, new()
		{
			lock (events)
			{
				object value;
				if (!events.TryGetValue(typeof(TEvent), out value))
				{
					value = new TEvent();
					events.Add(typeof(TEvent), value);
				}

				return (TEvent)value;
			}
		}

		public void Subscribe<TEvent, TPayload>(Action<TPayload> handler) where TEvent : DelegateEvent<TPayload>, new()
		{
			this.GetEvent<TEvent>().Subscribe(handler);
		}

		public void Unsubscribe<TEvent, TPayload>(Action<TPayload> handler) where TEvent : DelegateEvent<TPayload>, new()
		{
			this.GetEvent<TEvent>().Unsubscribe(handler);
		}

		public void Publish<TEvent, TPayload>(TPayload payload) where TEvent : DelegateEvent<TPayload>, new()
		{
			this.GetEvent<TEvent>().Publish(payload);
		}
	}
}
