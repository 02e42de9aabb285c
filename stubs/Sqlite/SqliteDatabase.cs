// The replacement of SQL Server for runs and tests here: makes a fresh SQLite database file from
// the schema script garleniaEntity.sql (the tables garleniaEntity maps) with the reference rows
// the program reads and has no screen to make, and points SingleSharedPrimal.B2BDB at it.
using System;
using System.ComponentModel;
using System.Data.SQLite;
using System.IO;
using RalreMex.Common.Shared;

namespace RalreMex.Data.Sqlite
{
    public static class SqliteDatabase
    {
        /// <summary>
        /// Creates the database file at path (replacing one already there), sets B2BDB to it and
        /// returns its connection string. Given a user name and password, it also writes that user
        /// with every permission, as a database administrator adds the first user on SQL Server.
        /// </summary>
        public static string Create(string path, string user = null, string password = null)
        {
            if (File.Exists(path)) File.Delete(path);
            var connectionString = new SQLiteConnectionStringBuilder { DataSource = Path.GetFullPath(path), BinaryGUID = false, ForeignKeys = true }.ConnectionString;
            string script;
            using (var reader = new StreamReader(typeof(SqliteDatabase).Assembly.GetManifestResourceStream("garleniaEntity.sql")))
                script = reader.ReadToEnd();
            using (var reader = new StreamReader(typeof(SqliteDatabase).Assembly.GetManifestResourceStream("garleniaViews.sql"))) script += reader.ReadToEnd();
            using (var connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                Execute(connection, script);
                // The transaction codes, each row's ID equal to its code (the reports look a line's
                // VOUCHERTYPE, a code, up by TRCODES.ID), each with its first document model
                // (ModelNo 1, the one the writers take; a payment plan's lines must name one).
                foreach (TRCODEENM code in Enum.GetValues(typeof(TRCODEENM)))
                {
                    var name = ((DescriptionAttribute)typeof(TRCODEENM).GetField(code.ToString()).GetCustomAttributes(typeof(DescriptionAttribute), false)[0]).Description;
                    Execute(connection, "INSERT INTO \"TRCODES\" (rowid, \"TRCODE\", \"EX1\", \"TYPE\") VALUES (@code, @code, @name, @type)", ("@code", (int)code), ("@name", name), ("@type", (int)code / 10));
                    Execute(connection, "INSERT INTO \"TRCODEMODELS\" (\"TRCODE\", \"MODEL\", \"ModelNo\") VALUES (@code, @name, 1)", ("@code", (int)code), ("@name", name));
                }
                // The purchase waybill's model that the Excel transfer's waybills name by its ID (40).
                Execute(connection, "INSERT INTO \"TRCODEMODELS\" (\"ID\", \"TRCODE\", \"MODEL\", \"ModelNo\") VALUES (40, @code, @name, 2)", ("@code", 20), ("@name", "Alım İrsaliyesi"));
                // The debit type every writer gives its lines (DEBTTYPE 1); no screen makes one.
                Execute(connection, "INSERT INTO \"DEBITTYPES\" (\"ID\", \"DEBITTYPE\", \"ACTIVE\") VALUES (1, @name, 1)", ("@name", "Satış"));
                // The local currency, the company row (with its own TxGUID, which names its folder of
                // marketplace matches) and its branch.
                long tl = Execute(connection, "INSERT INTO \"CURRENCIES\" (\"CURRENCYNAME\") VALUES (@name)", ("@name", "TL"));
                // The currencies the code names by ID after it (2 USD, 3 EUR): a new account's
                // group rows (CariEkle, the Excel transfer) name 2.
                foreach (string name in new[] { "USD", "EUR" })
                    Execute(connection, "INSERT INTO \"CURRENCIES\" (\"CURRENCYNAME\") VALUES (@name)", ("@name", name));
                long config = Execute(connection, "INSERT INTO \"SYSTEMCONFIG\" (\"B2BMobileUserID\", \"CompanyCurrencyID\", \"TxGUID\") VALUES (0, @tl, @guid)", ("@tl", tl), ("@guid", Guid.NewGuid()));
                long branch = Execute(connection, "INSERT INTO \"BRANCH\" (\"SUBENAME\", \"CONFIG\") VALUES (@name, @config)", ("@name", "Merkez"), ("@config", config));
                if (!string.IsNullOrEmpty(user))
                {
                    long id = Execute(connection, "INSERT INTO \"USERS\" (\"USERNAME\", \"PASSWORD\", \"BRANCHID\", \"TxGUID\") VALUES (@user, @password, @branch, @guid)",
                        ("@user", user), ("@password", password), ("@branch", branch), ("@guid", Guid.NewGuid()));
                    Execute(connection, "INSERT INTO \"Permissions\" (\"UserID\", \"Permission\") VALUES (@id, @permission)", ("@id", id), ("@permission", "*"));
                }
            }
            SingleSharedPrimal.B2BDB = connectionString;
            return connectionString;
        }

        /// <summary>Runs the SQL with its parameters and returns the last inserted row's id.</summary>
        private static long Execute(SQLiteConnection connection, string sql, params (string name, object value)[] parameters)
        {
            using (var command = new SQLiteCommand(sql, connection))
            {
                foreach (var (name, value) in parameters)
                    command.Parameters.AddWithValue(name, value);
                command.ExecuteNonQuery();
            }
            return connection.LastInsertRowId;
        }

        /// <summary>
        /// For the start command: mono RalreMex.Data.Sqlite.exe PATH [USER PASSWORD] creates the
        /// database file at PATH, with that first user.
        /// </summary>
        public static void Main(string[] args)
        {
            Console.WriteLine(Create(args[0], args.Length > 2 ? args[1] : null, args.Length > 2 ? args[2] : null));
        }
    }
}
