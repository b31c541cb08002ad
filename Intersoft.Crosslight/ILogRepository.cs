namespace Intersoft.Crosslight
{
	using System.Collections;
	using System.Threading.Tasks;

	/// <summary>
	/// Where the log entries of the application are kept.
	/// </summary>
	public interface ILogRepository
	{
		Task<IEnumerable> GetAllAsync();

		Task Clear();
	}
}
