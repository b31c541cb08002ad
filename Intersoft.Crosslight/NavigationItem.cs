namespace Intersoft.Crosslight
{
	using System.Windows.Input;

	/// <summary>
	/// An entry of a menu or of a multi-page view: a title, an image, and where it navigates or what
	/// it runs.
	/// </summary>
	public class NavigationItem
	{
		public NavigationItem()
		{
		}

		public NavigationItem(string title)
		{
			this.Title = title;
		}

		public NavigationItem(string title, NavigationTarget target)
			: this(title)
		{
			this.Target = target;
		}

		public NavigationItem(string title, string image, NavigationTarget target)
			: this(title, target)
		{
			this.Image = image;
		}

		public string Title { get; set; }

		public string Image { get; set; }

		public NavigationTarget Target { get; set; }

		public ICommand Command { get; set; }
	}
}
