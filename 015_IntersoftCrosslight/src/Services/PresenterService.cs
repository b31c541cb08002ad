namespace Intersoft.Crosslight.Services
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Keeps which presenter type stands for each presenter contract, and one presenter of it for
	/// the app: what a presenter shows (e.g. the dialog stack a dialog activity reads back) stays
	/// with it; each caller sets itself as the owner before it presents.
	/// </summary>
	public class PresenterService : IPresenterService
	{
		private readonly Dictionary<Type, Type> presenters = new Dictionary<Type, Type>();
		private readonly Dictionary<Type, object> instances = new Dictionary<Type, object>();

		public void Register<TPresenter, TImplementation>() where TPresenter : IPresenter where TImplementation : TPresenter
		{
			lock (presenters)
				presenters[typeof(TPresenter)] = typeof(TImplementation);
		}

		public TPresenter GetPresenter<TPresenter>() where TPresenter : class, IPresenter
		{
			Type type;
			object instance;

			lock (presenters)
			{
				if (!presenters.TryGetValue(typeof(TPresenter), out type))
					return null;
				if (!instances.TryGetValue(type, out instance))
					instances[type] = instance = Activator.CreateInstance(type);
			}

			return (TPresenter)instance;
		}
	}
}
