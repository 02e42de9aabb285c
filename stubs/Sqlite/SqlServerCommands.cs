// The replacement of SQL Server for runs and tests here: the program's own T-SQL on SQLite. The
// repository sends raw SQL with SqlClient's parameters (Database.SqlQuery with SqlParameter[]):
// SQLite's parameter collection takes them as SQLite parameters of the same name, type and value,
// and this interceptor turns each given query into SQLite's form before it runs
// (SqlServerProcedures), then reads its result as SQL Server's reader gives it (SqlServerReader).
using System;
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using System.Data.SQLite;
using System.Runtime.CompilerServices;
using HarmonyLib;

namespace RalreMex.Data.Sqlite
{
    internal class SqlServerCommands : DbCommandInterceptor
    {
        private static readonly ConditionalWeakTable<DbCommand, object> Translated = new ConditionalWeakTable<DbCommand, object>();

        static SqlServerCommands()
        {
            var addRange = typeof(SQLiteParameterCollection).GetMethod("AddRange", new[] { typeof(Array) });
            new Harmony("RalreMex.Data.Sqlite").Patch(addRange, prefix: new HarmonyMethod(typeof(SqlServerCommands), nameof(AddRange)));
        }

        /// <summary>Adds each parameter as an SQLite parameter, whatever client made it.</summary>
        private static bool AddRange(SQLiteParameterCollection __instance, Array values)
        {
            foreach (DbParameter p in values)
                __instance.Add(p as SQLiteParameter ?? new SQLiteParameter(p.ParameterName, p.DbType) { Value = p.Value });
            return false;
        }

        public override void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
            var sql = SqlServerProcedures.Translate(command.CommandText);
            if (sql == null) return;
            command.CommandText = sql;
            Translated.Add(command, null);
        }

        public override void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext)
        {
            object translated;
            if (interceptionContext.Result != null && Translated.TryGetValue(command, out translated))
                interceptionContext.Result = new SqlServerReader(interceptionContext.Result);
        }
    }
}
