namespace Intersoft.Crosslight
{
	/// <summary>
	/// A navigation item whose title is a localizable text: the adapter that shows it refreshes
	/// it when the application's resources change.
	/// </summary>
	public class LocalizableNavigationItem : NavigationItem
	{
		public LocalizableNavigationItem()
		{
		}

		public LocalizableNavigationItem(string title, NavigationTarget target)
			: base(title, target)
		{
		}
	}
}
