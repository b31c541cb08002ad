namespace Intersoft.Crosslight.Containers
{
	using System;

	/// <summary>
	/// Keeps the first object that a registration creates and hands it out on every later resolve.
	/// </summary>
	public class ContainerLifetime : ILifetimeManager
	{
		private readonly object syncRoot = new object();
		private bool hasValue;
		private object value;

		public object GetValue(Func<object> create)
		{
			lock (syncRoot)
			{
				if (!hasValue)
				{
					value = create();
					hasValue = true;
				}

				return value;
			}
		}
	}
}
