#region Using directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Input;
using Intersoft.Crosslight.Services.Auth;
using Intersoft.Crosslight.ViewModels;

#endregion

namespace Intersoft.Crosslight.Services.Social
{
    /// <summary>
    /// A default view model to authenticate the current user through a web-based social 
    /// service.
    /// </summary>
	public class SocialLoginViewModel : ViewModelBase
	{        
        /// <summary>
        /// Set only by Navigated; every member that reads it assumes navigation has already
        /// supplied an authenticator and fails with a null reference otherwise.
        /// </summary>
        private IWebNavigationAuthenticator Authenticator { get; set; }
        private string username;

        /// <summary>
        /// Initializes a new SocialLoginViewModel instance.
        /// </summary>
        public SocialLoginViewModel()
        {                        
            this.CancelCommand = new DelegateCommand(this.ExecuteCancel);            
        }

        /// <summary>
        /// Gets the command to cancel the login attempt.
        /// </summary>
        public DelegateCommand CancelCommand { get; private set; }

        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public virtual string Title
        {
            // Reads the authenticator, so the title is only valid after Navigated has run.
            get { return "Login to " + this.Authenticator.ServiceId; }
        }

        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        public string Username
        {
            get
            {
                return username;
            }

            set
            {
                // Raising the change only on a real difference avoids redundant notifications to
                // bound views.
                if (this.username != value)
                {
                    this.username = value;

                    this.OnPropertyChanged("Username");
                }
            }
        }

        /// <summary>
        /// Releases the managed resources used by the SocialLoginViewModel and optionally 
        /// releases the unmanaged resources.
        /// </summary>
        /// <param name="isDisposing">true to release both managed and unmanaged resources; 
        /// false to release only unmanaged resources.</param>
        protected override void Dispose(bool isDisposing)
        {
            base.Dispose(isDisposing);

            if (isDisposing)
            {
                // Hides any indicator still shown from a navigation or authentication step so it
                // does not outlive the screen.
                ActivityPresenter.Hide();
            }
        }

        private void ExecuteCancel(object parameter)
        {
            // The indicator is hidden before closing so it is not left on screen after a cancel.
            this.ActivityPresenter.Hide();

            this.NavigationService.Close(new NavigationResult(NavigationResultAction.Cancel));
        }
               
		/// <summary>
		/// Requests a login URL to begin the authentication flow.
		/// </summary>
		/// <returns>The login URL.</returns>
		public virtual Task<Uri> GetLoginUrlAsync()
        {
            return this.Authenticator.GetLoginUrlAsync();
        }

        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        private void HandleAuthenticated(object sender, EventArgs e)
        {
            ActivityPresenter.Hide();
            // The indicator is hidden first so the new message replaces any one still showing,
            // rather than stacking on it.
            ActivityPresenter.Show("Authenticating", ActivityStyle.Light);
        }

        private void HandleUsernameFetched(object sender, EventArgs e)
        {
            ActivityPresenter.Hide();
        }
        
        /// <summary>
		/// Provides an opportunity to perform tasks that need to take place when the 
		/// view is navigated to.
		/// </summary>
		/// <param name="parameter">The object passed to the view.</param>
		public override void Navigated(NavigatedParameter parameter)
        {
            // Data that is not an authenticator is ignored, leaving the view model without one.
            IWebNavigationAuthenticator authenticator = parameter.Data as IWebNavigationAuthenticator;

            if (authenticator != null)
            {
                this.Authenticator = authenticator;

                // Subscribing here means a second navigation with the same authenticator adds the
                // handlers again, so each event would fire twice.
                this.Authenticator.ActiveViewModel = this;
                this.Authenticator.Authenticated += this.HandleAuthenticated;                                
                this.Authenticator.UsernameFetched += this.HandleUsernameFetched;
            }
        }

        /// <summary>
        /// Called when a navigation process completes. Invoked in the main user interface 
        /// thread.
        /// </summary>
        /// <param name="url">The URL of the current navigation.</param>
        /// <param name="isRedirect">Whether the current navigation is a redirection.
        /// </param>
        public virtual void NavigationCompleted(Uri url, bool isRedirect)
        {
            this.ActivityPresenter.Hide();

            // Only final pages are reported; redirect hops are skipped so the authenticator sees
            // each landing page once.
            if (!isRedirect)
                this.Authenticator.OnNavigated(url);
        }

        /// <summary>
        /// Called when a navigation process fails. Invoked in the main user interface 
        /// thread.
        /// </summary>
        /// <param name="description">The description of the failed navigation.</param>
        public virtual void NavigationFailed(string description)
        {
            this.ActivityPresenter.Hide();

            this.Authenticator.OnResponseError(description);
        }
        
        /// <summary>
        /// Called when a navigation process starts. Invoked in the main user interface 
        /// thread.
        /// </summary>
        [SuppressMessage("Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters")]
        public virtual void NavigationStarted()
        {
            this.ActivityPresenter.Hide();

            this.ActivityPresenter.Show("Loading", ActivityStyle.Light);            
        }

		/// <summary>
		/// Called back when a new navigation is requested.
		/// </summary>
		/// <param name="url">The URL representing the new navigation.</param>
		/// <returns>true if the navigation to the URL should be performed; false if not. 
		/// </returns>
		public virtual bool ShouldNavigate(Uri url)
		{
			// Once authentication has completed, every further navigation is refused so the web
			// view cannot leave the finished flow.
			if (!this.Authenticator.IsCompleted)
				return this.Authenticator.OnNavigating(url);
			else
				return false;
		}
	}    
}
