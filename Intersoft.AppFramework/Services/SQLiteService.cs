using Intersoft.Crosslight;
using Intersoft.Crosslight.Data.SQLite;
using Intersoft.Crosslight.Mobile;
using Intersoft.Crosslight.Services;
using System;
using System.Threading.Tasks;

namespace Intersoft.AppFramework.Services
{
    /// <summary>
    /// Provides the operations to work with the local SQLite database.
    /// </summary>
	public class SQLiteService : ISQLiteService
    {
        private ILocalStorageService LocalStorageService
        {
            get
            {
                // Looked up from the service provider on every access, not cached.
                return ServiceProvider.GetService<ILocalStorageService>();
            }
        }
        /// <summary>
        /// Gets the name of the local database as specified via the AppSettings instance registered within the container.
        /// </summary>
        public virtual string LocalDatabaseName
        {
            get
            {
                if (Container.Current.CanResolve<AppSettings>())
                    return Container.Current.Resolve<AppSettings>().LocalDatabaseName;

                // Without AppSettings registered this returns an empty name, and
                // OpenDefaultConnection then returns null instead of opening a connection.
                return string.Empty;
            }
        }
        /// <summary>
        /// Gets the location of the local database as specified via the AppSettings instance registered within the container.
        /// </summary>
        public virtual LocalFolderKind LocalDatabaseLocation
        {
            get
            {
                if (Container.Current.CanResolve<AppSettings>())
                    return Container.Current.Resolve<AppSettings>().LocalDatabaseLocation;

                // Falls back to the enum's default value when AppSettings is not registered.
                return default(LocalFolderKind);
            }
        }


        /// <summary>
        /// Creates a database with the specified name and opens connection to it.
        /// </summary>
        /// <param name="dbName">The name of the database.</param>
        /// <param name="tableDefinitions">The array of table types that are used to construct the database.</param>
        public void CreateDatabase(string dbName, Type[] tableDefinitions)
        {
            // For an existing file only the missing tables are created, so existing tables and
            // their rows are left in place.
            if (IsDatabaseExist(dbName))
            {
                var connection = OpenConnection(dbName);

                foreach (var type in tableDefinitions)
                {
                    if (!connection.Connection.TableExists(type))
                        connection.CreateTableAsync(type, true).GetAwaiter().GetResult();
                }
            }
            else
            {
                var connection = OpenConnection(dbName);

                // Waited on, so the tables are ready when this method returns and any failure is
                // thrown to the caller.
                connection.CreateTablesAsync(tableDefinitions).GetAwaiter().GetResult();
            }
        }

        /// <summary>
        /// Drops database and its underlying data that matches the specified name.
        /// </summary>
        /// <param name="dbName">The name of the database.</param>
        public async Task DropDatabase(string dbName)
        {
            // A missing file is ignored, so dropping the same database twice does not fail.
            if (IsDatabaseExist(dbName))
                await LocalStorageService.DeleteFileAsync(dbName, LocalDatabaseLocation);
        }

        /// <summary>
        /// Gets whether the database file with the specified name exists.
        /// </summary>
        /// <param name="dbName">The name of the database file.</param>
        /// <returns><c>true</c> if the database currently exists, <c>false</c> otherwise.</returns>
		public bool IsDatabaseExist(string dbName)
        {
            return LocalStorageService.IsFileExisted(dbName, LocalDatabaseLocation);
        }

        /// <summary>
        /// Opens the connection to the default database.
        /// </summary>
        /// <returns>The connection to the default database.</returns>
        public ISQLiteAsyncConnection OpenDefaultConnection()
        {
            var databaseName = LocalDatabaseName;
            if (!string.IsNullOrEmpty(databaseName))
                return OpenConnection(databaseName);

            return null;
        }
        /// <summary>
        /// Opens the connection to the database that matches the specified name.
        /// </summary>
        /// <param name="dbName">The name of the database.</param>
        /// <returns>The connection to the database that matches the specified name</returns>
        /// <exception cref="System.Exception">The SQLite platform service is not initialized.</exception>
		public ISQLiteAsyncConnection OpenConnection(string dbName)
        {
            // The platform SQLite package supplies this factory; without it the activator returns
            // null and the exception below is thrown.
            var createConnection = ServiceProvider.GetService<IActivatorService>().CreateInstance<Func<string, ISQLiteAsyncConnection>>();
            if (createConnection == null)
                throw new Exception("The SQLite platform service is not initialized. Please make sure the Intersoft.Crosslight.Data.SQLite.[platform] is referenced in your project.");

            var connection = createConnection(LocalStorageService.GetFilePath(dbName, LocalDatabaseLocation));
            // The synchronization flag is set on every connection opened, so it follows the
            // current AppSettings; without AppSettings registered it is left unchanged.
            if (Container.Current.CanResolve<AppSettings>()) // configure sync property
            {
                var appSettings = Container.Current.Resolve<AppSettings>();
                connection.Connection.EnableSynchronization = appSettings.EnableDataSynchronization;
            }

            return connection;
        }
    }
}
