using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Intersoft.AppFramework.Services;
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data.EntityModel;

namespace cyleTec.Data
{
    /// <summary>
    /// Reads and writes the store's data in the local database that the synchronization service
    /// fills and uploads from.
    /// </summary>
    public static class LocalStore
    {
        /// <summary>
        /// The store's records kept in the local database and synchronized with the store service.
        /// </summary>
        public static readonly System.Type[] EntityTypes =
        {
            typeof(DomainModels.Outlet),
            typeof(DomainModels.Employee),
            typeof(DomainModels.Customer),
            typeof(DomainModels.Table),
            typeof(DomainModels.RegisterShift),
            typeof(DomainModels.ShiftActivity),
            typeof(DomainModels.Commerce.Collection),
            typeof(DomainModels.Commerce.ProductType),
            typeof(DomainModels.Commerce.ProductHeader),
            typeof(DomainModels.Commerce.Product),
            typeof(DomainModels.Commerce.ProductInventory),
            typeof(DomainModels.Commerce.ModifierGroup),
            typeof(DomainModels.Commerce.ModifierOption),
            typeof(DomainModels.Commerce.BundleGroup),
            typeof(DomainModels.Commerce.BundleItem),
            typeof(DomainModels.Commerce.AdditionalCharge),
            typeof(DomainModels.Commerce.Promotion),
            typeof(DomainModels.Commerce.PaymentType),
            typeof(DomainModels.Commerce.Order),
            typeof(DomainModels.Commerce.OrderDetail),
            typeof(DomainModels.Commerce.OrderProperty),
            typeof(DomainModels.Commerce.Payment)
        };

        /// <summary>
        /// All stored items of a type; an empty list when no local database is set up.
        /// </summary>
        public static async Task<List<T>> GetAllAsync<T>() where T : class, IEntity, new()
        {
            var syncService = ServiceProvider.GetService<ISynchronizationService>();

            if (syncService == null || syncService.LocalDataRepository == null)
                return new List<T>();

            var result = await syncService.LocalDataRepository.GetAllAsync<T>();

            return result != null && result.Items != null ? result.Items.ToList() : new List<T>();
        }

        /// <summary>
        /// Stores new items locally and keeps them as pending changes for the next upload.
        /// </summary>
        public static async Task InsertAsync(params object[] items)
        {
            var syncService = ServiceProvider.GetService<ISynchronizationService>();

            if (syncService == null || syncService.LocalDataRepository == null)
                return;

            foreach (var item in items)
            {
                await syncService.LocalDataRepository.InsertAsync(item);
                await syncService.StorePendingChangesAsync(item);
            }
        }

        /// <summary>
        /// Deletes an item locally; one that went up is kept as a pending deletion for the next upload.
        /// </summary>
        public static async Task DeleteAsync(object item)
        {
            var syncService = ServiceProvider.GetService<ISynchronizationService>();

            if (syncService == null || syncService.LocalDataRepository == null)
                return;

            await syncService.LocalDataRepository.DeleteAsync(item);
        }

        /// <summary>
        /// Saves a changed item locally and keeps it as a pending change for the next upload.
        /// </summary>
        public static async Task SaveAsync(object item)
        {
            var syncService = ServiceProvider.GetService<ISynchronizationService>();

            if (syncService == null || syncService.LocalDataRepository == null)
                return;

            await syncService.LocalDataRepository.UpdateAsync(item);
            await syncService.StorePendingChangesAsync(item);
        }
    }
}
