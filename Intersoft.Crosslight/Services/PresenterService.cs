namespace Intersoft.Crosslight.Services
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Keeps which presenter type stands for each presenter contract, and creates a new presenter
	/// of it on each request (a presenter is set to one owner at a time).
	/// </summary>
	public class PresenterService : IPresenterService
	{
		private readonly Dictionary<Type, Type> presenters = new Dictionary<Type, Type>();

		public void Register<TPresenter, TImplementation>() where TPresenter : IPresenter where TImplementation : TPresenter
		{
			lock (presenters)
				presenters[typeof(TPresenter)] = typeof(TImplementation);
		}

		public TPresenter GetPresenter<TPresenter>() where TPresenter : class, IPresenter
		{
			Type type;

			lock (presenters)
			{
				if (!presenters.TryGetValue(typeof(TPresenter), out type))
					return null;
			}

			return (TPresenter)Activator.CreateInstance(type);
		}
	}
}
