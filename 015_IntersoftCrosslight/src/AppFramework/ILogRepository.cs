using System.Collections;
using System.Threading.Tasks;

namespace Intersoft.AppFramework
{
    /// <summary>
    /// Where the log entries of the application are kept.
    /// </summary>
    public interface ILogRepository
    {
        Task Clear();

        Task<IEnumerable> GetAllAsync();
    }
}
