using System;
using System.IO;
using RalreMex.Data.Sqlite;
using Xunit;

namespace RalreMex.Tests.Data
{
    /// <summary>
    /// A fresh SQLite database (the replacement of SQL Server here) made from the schema script,
    /// with SingleSharedPrimal.B2BDB pointed at it. B2BDB is one static value, so the tests that use
    /// the database share this fixture through the "Database" collection and run one at a time.
    /// </summary>
    public class DatabaseFixture : IDisposable
    {
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ralremex-tests-" + Guid.NewGuid().ToString("N") + ".db");

        public DatabaseFixture()
        {
            SqliteDatabase.Create(Path);
        }

        public void Dispose()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            File.Delete(Path);
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<DatabaseFixture>
    {
    }
}
