namespace Intersoft.Crosslight
{
	using System;

	/// <summary>
	/// Checks the arguments of a method.
	/// </summary>
	public static class Guard
	{
		/// <summary>
		/// Throws <see cref="ArgumentNullException"/> with <paramref name="message"/> when
		/// <paramref name="value"/> is null.
		/// </summary>
		public static void NotNull(object value, string message)
		{
			if (value == null)
				throw new ArgumentNullException(null, message);
		}
	}
}
