/*
 * An Android Intent that also carries a NavigationResult, fixed at construction because only the
 * class itself can set Result.
 */
namespace Intersoft.Crosslight.Android
{
	using global::Android.Content;


	public class NavigationResultIntent : Intent
	{
		private NavigationResult result;

		public NavigationResult Result
		{
			get
			{
				return this.result;
			}
			private set
			{
				this.result = value;
			}
		}

		public NavigationResultIntent(NavigationResult result)
		{
			this.Result = result;
		}
	}
}
