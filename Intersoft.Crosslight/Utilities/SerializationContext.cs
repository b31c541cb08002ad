namespace Intersoft.Crosslight.Utilities
{
	using System.Collections.Generic;

	/// <summary>
	/// What an object is given when it is written as JSON: a dictionary where it can put extra
	/// members to be written with it.
	/// </summary>
	public class SerializationContext
	{
		public SerializationContext()
		{
			this.CustomData = new Dictionary<string, object>();
		}

		public IDictionary<string, object> CustomData { get; private set; }
	}
}
