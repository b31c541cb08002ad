namespace Intersoft.Crosslight.ViewModels
{
	using System;
	using System.ComponentModel;
	using Intersoft.Crosslight.Services;

	/// <summary>
	/// The base of view models: change notification, a title, its own navigation service, the
	/// presenters that it owns, and the registered services.
	/// </summary>
	public abstract class ViewModelBase : IViewModel, INavigable, ISupportLocalization
	{
		private string title;
		private INavigationService navigationService;
		private IActivityPresenter activityPresenter;
		private IActionPresenter actionPresenter;
		private IDialogPresenter dialogPresenter;
		private IMessagePresenter messagePresenter;
		private IToastPresenter toastPresenter;

		protected ViewModelBase()
		{
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public string Title
		{
			get { return title; }
			set
			{
				if (title != value)
				{
					title = value;
					OnPropertyChanged("Title");
				}
			}
		}

		/// <summary>
		/// The navigation service of this view model: a new one, initialized with it, on first use.
		/// </summary>
		public INavigationService NavigationService
		{
			get
			{
				if (navigationService == null)
				{
					INavigationService service = ServiceProvider.GetService<INavigationService>(true);
					if (service != null)
					{
						service.Initialize(this);
						navigationService = service;
					}
				}

				return navigationService;
			}
		}

		/// <summary>
		/// The context of the running application.
		/// </summary>
		public IApplicationContext Context
		{
			get
			{
				IApplicationService service = ServiceProvider.GetService<IApplicationService>();
				return service != null ? service.GetContext() : null;
			}
		}

		/// <summary>
		/// The localized strings of the application; null when no localization service is registered.
		/// </summary>
		public IObservableResource Resources
		{
			get
			{
				ILocalizationService service = this.GetService<ILocalizationService>();
				return service != null ? service.GetResource() : null;
			}
		}

		public IMobileService MobileService
		{
			get { return this.GetService<IMobileService>(); }
		}

		public IActivityPresenter ActivityPresenter
		{
			get { return this.GetPresenter(ref activityPresenter); }
		}

		public IActionPresenter ActionPresenter
		{
			get { return this.GetPresenter(ref actionPresenter); }
		}

		public IDialogPresenter DialogPresenter
		{
			get { return this.GetPresenter(ref dialogPresenter); }
		}

		public IMessagePresenter MessagePresenter
		{
			get { return this.GetPresenter(ref messagePresenter); }
		}

		public IToastPresenter ToastPresenter
		{
			get { return this.GetPresenter(ref toastPresenter); }
		}

		/// <summary>
		/// The registered service of <typeparamref name="TService"/>, or null.
		/// </summary>
		public TService GetService<TService>() where TService : class, IService
		{
			return ServiceProvider.GetService<TService>();
		}

		/// <summary>
		/// Called after the view of this view model has been shown by a navigation.
		/// </summary>
		public virtual void Navigated(NavigatedParameter parameter)
		{
		}

		/// <summary>
		/// Asked before navigating away to <paramref name="target"/>; true lets it go.
		/// </summary>
		public virtual bool ShouldNavigate(NavigationTarget target)
		{
			return true;
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Lets go of the navigation service and the presenters of this view model.
		/// </summary>
		public virtual void DisposeServices()
		{
			navigationService = null;
			activityPresenter = null;
			actionPresenter = null;
			dialogPresenter = null;
			messagePresenter = null;
			toastPresenter = null;
		}

		protected virtual void Dispose(bool isDisposing)
		{
			if (isDisposing)
				this.DisposeServices();
		}

		protected virtual void OnPropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(propertyName));
		}

		private TPresenter GetPresenter<TPresenter>(ref TPresenter presenter) where TPresenter : class, IPresenter
		{
			if (presenter == null)
			{
				IPresenterService service = ServiceProvider.GetService<IPresenterService>();
				if (service != null)
				{
					presenter = service.GetPresenter<TPresenter>();
					if (presenter != null)
						presenter.SetOwner(this);
				}
			}

			return presenter;
		}
	}
}
