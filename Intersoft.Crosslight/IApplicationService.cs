namespace Intersoft.Crosslight
{
	/// <summary>
	/// The application-wide service: holds the application context and is told of the
	/// application's life cycle.
	/// </summary>
	public interface IApplicationService : IService
	{
		ApplicationState State { get; }

		/// <summary>
		/// Whether the application has been started (see <see cref="OnStart"/>).
		/// </summary>
		bool Initialized { get; }

		IApplicationContext GetContext();

		void OnActivate();

		void OnDeactivate();

		void OnStart(StartParameter parameter);

		void OnPause();

		void OnResume();

		void OnTerminate();

		void OnNotificationReceived(Notification notification);

		void OnDeviceTokenReceived(DeviceToken token);

		/// <summary>
		/// Called when the user touches the application.
		/// </summary>
		void OnUserInteraction();

		/// <summary>
		/// Called in the background to synchronize the data of an account.
		/// </summary>
		void OnSync(SyncContext context);

		void OnCancelSync(SyncContext context);
	}
}
