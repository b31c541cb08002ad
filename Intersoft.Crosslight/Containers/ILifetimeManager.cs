namespace Intersoft.Crosslight.Containers
{
	using System;

	/// <summary>
	/// Decides whether a registration creates a new object on each resolve or keeps one.
	/// </summary>
	public interface ILifetimeManager
	{
		object GetValue(Func<object> create);
	}
}
