namespace Intersoft.Crosslight
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// An event of the <see cref="EventAggregator"/> that carries a payload of type
	/// <typeparamref name="TPayload"/> to the handlers subscribed to it.
	/// </summary>
	public class DelegateEvent<TPayload>
	{
		private readonly List<Action<TPayload>> handlers = new List<Action<TPayload>>();

		public void Subscribe(Action<TPayload> handler)
		{
			if (handler == null)
				throw new ArgumentNullException("handler");

			lock (handlers)
				handlers.Add(handler);
		}

		public void Unsubscribe(Action<TPayload> handler)
		{
			lock (handlers)
				handlers.Remove(handler);
		}

		/// <summary>
		/// Calls every handler, on the calling thread, in the order they subscribed.
		/// </summary>
		public void Publish(TPayload payload)
		{
			Action<TPayload>[] current;

			lock (handlers)
				current = handlers.ToArray();

			foreach (Action<TPayload> handler in current)
				handler(payload);
		}
	}
}
