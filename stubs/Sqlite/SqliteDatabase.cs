// The replacement of SQL Server for runs and tests here: makes a fresh SQLite database file from
// the schema script garleniaEntity.sql (the tables garleniaEntity maps) and points
// SingleSharedPrimal.B2BDB at it.
using System.Data.SQLite;
using System.IO;
using RalreMex.Common.Shared;

namespace RalreMex.Data.Sqlite
{
    public static class SqliteDatabase
    {
        /// <summary>Creates the database file at path (replacing one already there), sets B2BDB to it and returns its connection string.</summary>
        public static string Create(string path)
        {
            if (File.Exists(path)) File.Delete(path);
            var connectionString = new SQLiteConnectionStringBuilder { DataSource = Path.GetFullPath(path) }.ConnectionString;
            string script;
            using (var reader = new StreamReader(typeof(SqliteDatabase).Assembly.GetManifestResourceStream("garleniaEntity.sql")))
                script = reader.ReadToEnd();
            using (var reader = new StreamReader(typeof(SqliteDatabase).Assembly.GetManifestResourceStream("garleniaViews.sql"))) script += reader.ReadToEnd();
            using (var connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                using (var command = new SQLiteCommand(script, connection))
                    command.ExecuteNonQuery();
            }
            SingleSharedPrimal.B2BDB = connectionString;
            return connectionString;
        }

        /// <summary>For the start command: mono RalreMex.Data.Sqlite.exe PATH creates the database file at PATH.</summary>
        public static void Main(string[] args)
        {
            System.Console.WriteLine(Create(args[0]));
        }
    }
}
