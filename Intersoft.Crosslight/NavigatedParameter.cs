namespace Intersoft.Crosslight
{
	/// <summary>
	/// What a view model is told when its view has been shown.
	/// </summary>
	public class NavigatedParameter
	{
		public object Data { get; set; }

		public object Sender { get; set; }

		public NavigationMode NavigationMode { get; set; }
	}
}
