namespace Intersoft.Crosslight
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Helpers of web sign-in.
	/// </summary>
	public static class AuthUtility
	{
		/// <summary>
		/// The name/value pairs of a URL query or fragment (with or without its leading '?' or '#'),
		/// decoded; a later pair of the same name replaces an earlier one.
		/// </summary>
		public static IDictionary<string, string> FormDecode(string encodedString)
		{
			Dictionary<string, string> result = new Dictionary<string, string>();

			if (string.IsNullOrEmpty(encodedString))
				return result;

			string text = encodedString.TrimStart('?', '#');
			foreach (string pair in text.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
			{
				int index = pair.IndexOf('=');
				string name = index >= 0 ? pair.Substring(0, index) : pair;
				string value = index >= 0 ? pair.Substring(index + 1) : string.Empty;

				result[Decode(name)] = Decode(value);
			}

			return result;
		}

		private static string Decode(string value)
		{
			return Uri.UnescapeDataString(value.Replace('+', ' '));
		}
	}
}
