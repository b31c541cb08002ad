namespace Intersoft.Crosslight
{
	using System.Collections;
	using System.Threading.Tasks;

	/// <summary>
	/// Gives a log viewer the log entries of the application.
	/// </summary>
	public interface ILogViewerRepository
	{
		Task<IEnumerable> GetAllAsync();

		Task Clear();
	}
}
