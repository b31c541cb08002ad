namespace Intersoft.Crosslight
{
	using System.Collections.Generic;

	/// <summary>
	/// A JSON array read by <see cref="SimpleJson"/>.
	/// </summary>
	public class JsonArray : List<object>
	{
		/// <summary>
		/// The JSON text of this array.
		/// </summary>
		public override string ToString()
		{
			return SimpleJson.SerializeObject(this);
		}
	}
}
