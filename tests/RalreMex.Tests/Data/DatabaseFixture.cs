using System;
using System.IO;
using RalreMex.Data.Sqlite;
using Xunit;

namespace RalreMex.Tests.Data
{
    /// <summary>
    /// A fresh SQLite database (the replacement of SQL Server here) made as the start makes it: the
    /// schema script, the reference rows and a first user (ID 1) who may do everything, with
    /// SingleSharedPrimal.B2BDB pointed at it. B2BDB is one static value, so the tests that use
    /// the database share this fixture through the "Database" collection and run one at a time.
    /// </summary>
    public class DatabaseFixture : IDisposable
    {
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ralremex-tests-" + Guid.NewGuid().ToString("N") + ".db");

        public DatabaseFixture()
        {
            SqliteDatabase.Create(Path, "yonetici", "parola");
            // The session of that user in the company's branch, as the sign-in and the main
            // window leave it (the log and the writers name them).
            RalreMex.Common.Shared.SingleSharedPrimal.userID = 1;
            RalreMex.Common.Shared.SingleSharedPrimal.subeID = 1;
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
