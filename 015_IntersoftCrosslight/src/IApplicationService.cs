namespace Intersoft.Crosslight
{
	/// <summary>
	/// The application-wide service: holds the application context and is told of the
	/// application's life cycle.
	/// </summary>
	public interface IApplicationService : IService
	{
		ApplicationState State { get; }

		IApplicationContext GetContext();

		void OnActivate();

		void OnDeactivate();

		void OnStart(StartParameter parameter);

		void OnPause();

		void OnResume();

		void OnTerminate();

		void OnNotificationReceived(Notification notification);

		void OnDeviceTokenReceived(DeviceToken token);
	}
}
