namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// A type in the working out of an order of types, and whether it has been given its place.
	/// </summary>
	public class TypePriority
	{
		public Type Type { get; set; }

		public bool Ordered { get; set; }
	}
}
