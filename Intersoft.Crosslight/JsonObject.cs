namespace Intersoft.Crosslight
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// A JSON object read by <see cref="SimpleJson"/>: its members by name, in the order read.
	/// </summary>
	public class JsonObject : Dictionary<string, object>
	{
		public JsonObject()
			: base(StringComparer.Ordinal)
		{
		}

		/// <summary>
		/// The JSON text of this object.
		/// </summary>
		public override string ToString()
		{
			return SimpleJson.SerializeObject(this);
		}
	}
}
