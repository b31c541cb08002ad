using System;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using cyleTec.Data;
using cyleTec.DomainModels;
using cyleTec.DomainModels.Commerce;
using Intersoft.AppFramework;
using Intersoft.AppFramework.Models;
using Intersoft.AppFramework.ModelServices;
using Intersoft.Crosslight.Data.ComponentModel;
using Xunit;

namespace cymeTia.Tests
{
    // The app's local data in a SQLite file through 004's local repositories, as the app joins them
    // (SynchronizationSetup registers the SQLite service and the local data repository), queried with 008's descriptors.
    public class LocalDataTests
    {
        // A database of its own in the device's (temporary) data folder, not synchronized: reads go to the file.
        static async Task<string> NewDatabase(bool synchronized = false)
        {
            Device.EnsureStarted();
            var name = "test-" + Guid.NewGuid().ToString("N") + ".db3";
            Container.Current.RegisterInstance(new AppSettings { LocalDatabaseName = name, EnableDataSynchronization = synchronized });
            SynchronizationSetup.EnsureRegistered();
            await Container.Current.Resolve<ILocalDataRepository>().CreateTablesAsync(typeof(Customer));
            return name;
        }

        static async Task Save(params Customer[] customers)
        {
            var repository = new EditableLocalEntityRepository<Customer>();
            foreach (var customer in customers) repository.Insert(customer);
            Assert.NotNull(await repository.SaveChangesAsync());
        }

        [Fact]
        public async Task EntitiesAreWrittenToTheFileAndReadBack()
        {
            var name = await NewDatabase();
            var id = Guid.NewGuid();
            await Save(new Customer { Id = id, Name = "Ann", LoyaltyPoints = 12.5m });

            Assert.Single(Directory.GetFiles(Device.DataDirectory, name, SearchOption.AllDirectories));
            var read = await new LocalDataRepository().GetSingleAsync<Customer>(id);
            Assert.Equal("Ann", read.Name);
            Assert.Equal(12.5m, read.LoyaltyPoints);
        }

        // Cid 30, Ann 10, Bea 20 and Dan 5 points; the query keeps those with 10 or more.
        private static async Task<QueryDescriptor> SaveFourCustomersAndFilterFromTenPoints()
        {
            await Save(new Customer { Id = Guid.NewGuid(), Name = "Cid", LoyaltyPoints = 30 },
                       new Customer { Id = Guid.NewGuid(), Name = "Ann", LoyaltyPoints = 10 },
                       new Customer { Id = Guid.NewGuid(), Name = "Bea", LoyaltyPoints = 20 },
                       new Customer { Id = Guid.NewGuid(), Name = "Dan", LoyaltyPoints = 5 });

            var query = new QueryDescriptor();
            query.FilterDescriptors.Add(new FilterDescriptor("LoyaltyPoints", FilterOperator.IsGreaterThanOrEqualTo, 10m));
            return query;
        }

        [Fact]
        public async Task EntitiesAreQueriedWithAFilterAndASort()
        {
            await NewDatabase();
            var query = await SaveFourCustomersAndFilterFromTenPoints();
            query.SortDescriptors.Add(new SortDescriptor("Name", ListSortDirection.Descending));
            var result = await new EditableLocalEntityRepository<Customer>().GetAllAsync(new SelectParameter(query));

            Assert.Equal(new[] { "Cid", "Bea", "Ann" }, result.Items.Select(c => c.Name));
        }
    
        [Fact]
        public async Task AFilteredPageCountsOnlyTheMatchingRows()
        {
            await NewDatabase();
            var query = await SaveFourCustomersAndFilterFromTenPoints();
            query.SortDescriptors.Add(new SortDescriptor("Name"));
            query.PageDescriptor.PageSize = 2;
            var result = await new EditableLocalEntityRepository<Customer> { EnableIncrementalLoading = true }.GetAllAsync(new SelectParameter(query));

            Assert.Equal(new[] { "Ann", "Bea" }, result.Items.Select(c => c.Name));
            Assert.Equal(3, result.ItemCount);
        }

        [Fact]
        public async Task StringFiltersIgnoreCaseAndCompositeFiltersCanBeAlternatives()
        {
            await NewDatabase();
            await Save(new Customer { Id = Guid.NewGuid(), Name = "Anna Smith", Email = "a@x.org" },
                       new Customer { Id = Guid.NewGuid(), Name = "Bob Smithers", Email = "b@y.org" },
                       new Customer { Id = Guid.NewGuid(), Name = "Cy Jones", Email = "c@x.org" });

            var contains = new QueryDescriptor();
            contains.FilterDescriptors.Add(new FilterDescriptor("Name", FilterOperator.Contains, "SMITH"));
            contains.SortDescriptors.Add(new SortDescriptor("Name"));
            var either = new QueryDescriptor();
            var composite = new CompositeFilterDescriptor { LogicalOperator = FilterCompositionLogicalOperator.Or };
            composite.FilterDescriptors.Add(new FilterDescriptor("Name", FilterOperator.StartsWith, "cy"));
            composite.FilterDescriptors.Add(new FilterDescriptor("Email", FilterOperator.EndsWith, "@y.org"));
            either.FilterDescriptors.Add(composite);
            either.SortDescriptors.Add(new SortDescriptor("Email"));

            var repository = new EditableLocalEntityRepository<Customer>();
            Assert.Equal(new[] { "Anna Smith", "Bob Smithers" }, (await repository.GetAllAsync(new SelectParameter(contains))).Items.Select(c => c.Name));
            Assert.Equal(new[] { "Bob Smithers", "Cy Jones" }, (await repository.GetAllAsync(new SelectParameter(either))).Items.Select(c => c.Name));
        }

        // An "any" filter on an array (a payment's signature bytes) has no element type to test, so it gives no condition.
        [Fact]
        public void AnAnyFilterOnAnArrayGivesNoConditionInsteadOfAnError()
        {
            Assert.Null(new AnyFilterDescriptor("Signature").CreateFilterExpression(Expression.Parameter(typeof(Payment), "item")));
        }

        [Fact]
        public async Task SynchronizationKeepsPendingChangesUntilFinalized()
        {
            await NewDatabase(synchronized: true);
            var store = Container.Current.Resolve<ILocalDataRepository>();
            var kept = new Customer { Id = Guid.NewGuid(), Name = "Kept" };
            var dropped = new Customer { Id = Guid.NewGuid(), Name = "Dropped" };
            await store.InsertAsync(kept);
            await store.InsertAsync(dropped);
            Assert.Equal(2, (await store.GetPendingChangesAsync(typeof(Customer))).Cast<Customer>().Count());

            // a row added and deleted before any synchronization leaves nothing to send
            await store.DeleteAsync(dropped);
            var pending = (await store.GetPendingChangesAsync(typeof(Customer))).Cast<Customer>().ToList();
            Assert.Equal(new[] { "Kept" }, pending.Select(c => c.Name));

            // the server's answer ends the bookkeeping: nothing pending, the row stays
            await store.FinalizeSynchronizationAsync(pending, pending);
            Assert.Empty(await store.GetPendingChangesAsync(typeof(Customer)));

            // deleting a synchronized row is a pending deletion, no longer read
            await store.DeleteAsync(kept);
            Assert.Single((await store.GetPendingChangesAsync(typeof(Customer))).Cast<Customer>());
            Assert.Empty((await store.GetAllAsync<Customer>()).Items);
        }
    }
}
