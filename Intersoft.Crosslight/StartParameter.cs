namespace Intersoft.Crosslight
{
	/// <summary>
	/// What the application service is given when the application starts.
	/// </summary>
	public class StartParameter
	{
		public object Data { get; set; }
	}
}
