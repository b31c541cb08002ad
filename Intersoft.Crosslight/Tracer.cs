namespace Intersoft.Crosslight
{
	using System.Diagnostics;

	/// <summary>
	/// Writes diagnostic lines of the framework, each under a category, to the debug output.
	/// </summary>
	public static class Tracer
	{
		public static void Log(string category, string message)
		{
			Debug.WriteLine(message, category);
		}
	}
}
