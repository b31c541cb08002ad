/*
 * Forwards clearing and reading of logs to whichever ILogRepository the container resolves on each
 * access. When none is registered, Repository is null and Clear or GetAllAsync then fails.
 */
using Intersoft.Crosslight;
using Intersoft.Crosslight.Containers;
using System.Collections;
using System.Threading.Tasks;

namespace Intersoft.AppFramework
{
    public class LogViewerRepository : ILogViewerRepository
    {
        public ILogRepository Repository
        {
            get
            {
                return Container.Current.CanResolve<ILogRepository>() ? Container.Current.Resolve<ILogRepository>() : null;
            }
        }

        public Task Clear()
        {
            return this.Repository.Clear();
        }

        public Task<IEnumerable> GetAllAsync()
        {
            return this.Repository.GetAllAsync();
        }
    }
}
