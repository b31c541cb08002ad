using System.Collections;
using System.Threading.Tasks;

namespace Intersoft.AppFramework
{
    /// <summary>
    /// Reads and clears the log entries of the application for a log viewer.
    /// </summary>
    public interface ILogViewerRepository
    {
        Task Clear();

        Task<IEnumerable> GetAllAsync();
    }
}
