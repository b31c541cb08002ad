namespace Intersoft.Crosslight
{
	using System;
	using System.Threading.Tasks;

	/// <summary>
	/// An authenticator that signs in through a web page shown to the user, and follows the
	/// navigation of that page to find the outcome.
	/// </summary>
	public interface IWebNavigationAuthenticator : IAuthenticator
	{
		/// <summary>
		/// The view model of the view that shows the sign-in page.
		/// </summary>
		IViewModel ActiveViewModel { get; set; }

		bool IsCompleted { get; }

		event EventHandler Authenticated;

		event EventHandler UsernameFetched;

		Task<Uri> GetLoginUrlAsync();

		/// <summary>
		/// Called when the page is about to go to <paramref name="url"/>; false stops it.
		/// </summary>
		bool OnNavigating(Uri url);

		void OnNavigated(Uri url);

		void OnResponseError(string errorDescription);
	}
}
