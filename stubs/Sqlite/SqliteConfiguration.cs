// The replacement of SQL Server for runs and tests here: EF6's settings for SQLite. A config file
// selects it (<entityFramework codeConfigurationType="RalreMex.Data.Sqlite.SqliteConfiguration,
// RalreMex.Data.Sqlite">, with a connection string named garleniaEntity whose provider is
// System.Data.SQLite.EF6); the program's own config keeps SQL Server.
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.EntityClient;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace RalreMex.Data.Sqlite
{
    public class SqliteConfiguration : DbConfiguration
    {
        public SqliteConfiguration()
        {
            SetProviderFactory("System.Data.SQLite", SQLiteFactory.Instance);
            SetProviderFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            SetProviderServices("System.Data.SQLite.EF6", new SqliteProviderServices());
            SetProviderFactoryResolver(new FactoryResolver());
            AddInterceptor(new SqlServerCommands());
        }

        /// <summary>Names the EF6 provider's factory for a SQLite connection, EF's own for the rest.</summary>
        private class FactoryResolver : IDbProviderFactoryResolver
        {
            public DbProviderFactory ResolveProviderFactory(DbConnection connection)
            {
                if (connection is SQLiteConnection) return SQLiteProviderFactory.Instance;
                return EntityProviderFactory.Instance;
            }
        }
    }
}
