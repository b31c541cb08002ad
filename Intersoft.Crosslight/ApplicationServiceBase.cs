namespace Intersoft.Crosslight
{
	/// <summary>
	/// The base of an application service. It keeps the application state and tells every service
	/// that implements <see cref="INotifyApplicationStateChanged"/> when the state changes: on start
	/// (Starting, then Running), activation, resume (Active; Reactivate first when coming back from
	/// Dormant), pause and termination (Saving, then Dormant).
	/// </summary>
	public abstract class ApplicationServiceBase : IApplicationService
	{
		private readonly IApplicationContext context;

		protected ApplicationServiceBase(IApplicationContext context)
		{
			this.context = context;
			this.State = ApplicationState.Dormant;
		}

		public ApplicationState State { get; private set; }

		public bool Initialized { get; private set; }

		public IApplicationContext GetContext()
		{
			return context;
		}

		public virtual void OnActivate()
		{
			this.SetState(ApplicationState.Activated);
		}

		public virtual void OnDeactivate()
		{
			this.SetState(ApplicationState.Dormant);
		}

		public virtual void OnStart(StartParameter parameter)
		{
			this.SetState(ApplicationState.Starting);
			this.SetState(ApplicationState.Running);
			this.Initialized = true;
		}

		public virtual void OnPause()
		{
			this.SetState(ApplicationState.Saving);
			this.SetState(ApplicationState.Dormant);
		}

		public virtual void OnResume()
		{
			if (this.State == ApplicationState.Dormant)
				this.SetState(ApplicationState.Reactivate);

			this.SetState(ApplicationState.Active);
		}

		public virtual void OnTerminate()
		{
			this.SetState(ApplicationState.Saving);
			this.SetState(ApplicationState.Dormant);
		}

		public virtual void OnNotificationReceived(Notification notification)
		{
		}

		public virtual void OnDeviceTokenReceived(DeviceToken token)
		{
		}

		public virtual void OnUserInteraction()
		{
		}

		/// <summary>
		/// Synchronizes the data of the account; an application that synchronizes in the
		/// background overrides this.
		/// </summary>
		public virtual void OnSync(SyncContext context)
		{
		}

		public virtual void OnCancelSync(SyncContext context)
		{
		}

		/// <summary>
		/// Called after the state has changed and the services have been told.
		/// </summary>
		protected virtual void OnStateChanged(ApplicationState oldState, ApplicationState newState)
		{
		}

		private void SetState(ApplicationState newState)
		{
			ApplicationState oldState = this.State;
			if (oldState == newState)
				return;

			this.State = newState;

			foreach (INotifyApplicationStateChanged listener in ServiceProvider.GetServices<INotifyApplicationStateChanged>())
				listener.OnStateChanged(this, oldState, newState);

			this.OnStateChanged(oldState, newState);
		}
	}
}
