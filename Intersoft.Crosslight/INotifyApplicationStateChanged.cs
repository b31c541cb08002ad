namespace Intersoft.Crosslight
{
	/// <summary>
	/// A service that is told when the application's state changes.
	/// </summary>
	public interface INotifyApplicationStateChanged
	{
		void OnStateChanged(IApplicationService service, ApplicationState oldState, ApplicationState newState);
	}
}
