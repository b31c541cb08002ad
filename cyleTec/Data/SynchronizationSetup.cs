using Intersoft.AppFramework;
using Intersoft.AppFramework.ModelServices;
using Intersoft.AppFramework.Services;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.Data
{
    /// <summary>
    /// Sets up the local database and its synchronization with the store service for the app's
    /// record types, once, before the first data download.
    /// </summary>
    public static class SynchronizationSetup
    {
        private static readonly object Sync = new object();

        public static void EnsureRegistered()
        {
            lock (Sync)
            {
                if (ServiceProvider.GetService<ISynchronizationService>() != null)
                    return;

                // The repositories are created when first used, after the service address has
                // been applied.
                ServiceProvider.AddService<ISQLiteService, SQLiteService>();
                Container.Current.Register<ILocalDataRepository, LocalDataRepository>();
                Container.Current.Register<ISynchronizationRepository>(null, c => new SynchronizationRestRepository(Container.Current.Resolve<AppSettings>().RestServiceUrl));

                var synchronizationService = new SynchronizationService(new EntityContainer());
                synchronizationService.SynchronizationTypes = LocalStore.EntityTypes;
                ServiceProvider.AddService<ISynchronizationService>(synchronizationService);
            }
        }
    }
}
