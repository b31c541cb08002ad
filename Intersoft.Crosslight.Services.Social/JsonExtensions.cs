#region Using directives

using System.Runtime.CompilerServices;

#endregion

namespace Intersoft.Crosslight.Services.Social
{
	/// <summary>
	/// Defines extensions for <see cref="JsonObject"/> instances.
	/// </summary>
	public static class JsonExtensions
	{
		/// <summary>
		/// Gets the specified property from the given JSON as a string.
		/// </summary>
		/// <param name="json">The JSON object to get the member from.</param>
		/// <param name="property">The property name to fetch.</param>
		/// <returns>A string representation of the given property; or string.Empty if 
		/// the specified property did not exist.</returns>
		public static string GetString(this JsonObject json, string property)
		{
			// A missing property gives string.Empty rather than null; a present property with a
			// JSON null value goes through ToString on that value.
			if (json.ContainsKey(property))
			{
				// ToString on the stored value, so a nested object or array comes back as its text
				// form, not its contents.
				return json[property].ToString();
			}
			return string.Empty;
		}
	}
}
