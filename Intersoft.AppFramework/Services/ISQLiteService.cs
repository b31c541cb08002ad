/*
 * Manages SQLite databases in a local folder kind. It creates a database with tables for given
 * types, drops one, checks whether one exists, and opens async connections by name or to the
 * default database.
 */
using Intersoft.Crosslight;
using Intersoft.Crosslight.Data.EntityModel;
using Intersoft.Crosslight.Data.SQLite;
using System;
using System.Threading.Tasks;

namespace Intersoft.AppFramework.Services
{
    public interface ISQLiteService : IService
    {
        LocalFolderKind LocalDatabaseLocation { get; }

        string LocalDatabaseName { get; }

        void CreateDatabase(string dbName, Type[] tableDefinitions);

        Task DropDatabase(string dbName);

        bool IsDatabaseExist(string dbName);

        ISQLiteAsyncConnection OpenConnection(string dbName);

        ISQLiteAsyncConnection OpenDefaultConnection();
    }
}
