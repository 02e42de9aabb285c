// The replacement of SQL Server for runs and tests here: SQLite's EF6 provider services, with the
// store types SQLite's provider lacks: "time" and "datetimeoffset" for the model's TimeSpan and
// DateTimeOffset properties (written as text, read back into those types, also from a column of
// no declared type such as a UNION's), and the "date" (written as the date alone, as SQL Server
// keeps it) and "datetime2" that the model's [Column(TypeName)] names. Every connection opens
// as SQL Server behaves: Guids as text, as the model's queries give them, and foreign keys
// enforced.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Common.CommandTrees.ExpressionBuilder;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.Globalization;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace RalreMex.Data.Sqlite
{
    internal class SqliteProviderServices : DbProviderServices
    {
        private static readonly DbProviderServices Inner = (DbProviderServices)SQLiteProviderFactory.Instance.GetService(typeof(DbProviderServices));

        static SqliteProviderServices()
        {
            var time = SQLiteTypeCallbacks.Create(null, (SQLiteConvert convert, SQLiteDataReader reader, SQLiteConnectionFlags flags, SQLiteReadEventArgs e, string typeName, int index, object userData, out bool complete) =>
            {
                var args = (SQLiteReadValueEventArgs)e;
                complete = args.MethodName == "GetValue";
                if (!complete) return;
                // A column of no declared type gives its text as it is, unless it is written as
                // AsText writes these values.
                var text = typeName == "" ? reader.GetValue(index) as string : reader.GetString(index);
                TimeSpan span;
                DateTimeOffset offset;
                if (typeName == "time" || typeName == "" && TimeSpan.TryParseExact(text, "c", CultureInfo.InvariantCulture, out span))
                    args.Value.Value = TimeSpan.Parse(text, CultureInfo.InvariantCulture);
                else if (typeName == "datetimeoffset" || typeName == "" && DateTimeOffset.TryParseExact(text, "o", CultureInfo.InvariantCulture, DateTimeStyles.None, out offset))
                    args.Value.Value = DateTimeOffset.Parse(text, CultureInfo.InvariantCulture);
                else complete = false;
            }, null, null);
            SQLiteConnection.Changed += (sender, e) =>
            {
                var connection = sender as SQLiteConnection;
                if (connection == null) return;
                if (e.EventType == SQLiteConnectionEventType.Opening)
                {
                    var options = new SQLiteConnectionStringBuilder(connection.ConnectionString) { BinaryGUID = false, ForeignKeys = true };
                    if (options.ConnectionString != connection.ConnectionString) connection.ConnectionString = options.ConnectionString;
                }
                if (e.EventType != SQLiteConnectionEventType.Opened) return;
                connection.Flags |= SQLiteConnectionFlags.UseConnectionReadValueCallbacks;
                connection.SetTypeCallbacks("time", time);
                connection.SetTypeCallbacks("datetimeoffset", time);
                connection.SetTypeCallbacks("", time);
            };
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            var insert = commandTree as DbInsertCommandTree;
            var update = commandTree as DbUpdateCommandTree;
            if (insert != null) commandTree = new DbInsertCommandTree(insert.MetadataWorkspace, insert.DataSpace, insert.Target, AsText(insert.SetClauses), insert.Returning);
            if (update != null) commandTree = new DbUpdateCommandTree(update.MetadataWorkspace, update.DataSpace, update.Target, update.Predicate, AsText(update.SetClauses), update.Returning);
            return Inner.CreateCommandDefinition(((Manifest)providerManifest).Inner, commandTree);
        }

        /// <summary>TimeSpan and DateTimeOffset values go into their columns as text, a "date" column's value as its date.</summary>
        private static ReadOnlyCollection<DbModificationClause> AsText(IList<DbModificationClause> clauses)
        {
            return clauses.Select(c =>
            {
                var set = (DbSetClause)c;
                var value = (set.Value as DbConstantExpression)?.Value;
                if (value is DateTime && ((DbPropertyExpression)set.Property).Property.TypeUsage.EdmType.Name == "date")
                    return DbExpressionBuilder.SetClause(set.Property, DbExpressionBuilder.Constant(((DateTime)value).Date));
                return value is TimeSpan || value is DateTimeOffset ? DbExpressionBuilder.SetClause(set.Property, DbExpressionBuilder.Constant(AsText(value))) : c;
            }).ToList().AsReadOnly();
        }

        private static string AsText(object value)
        {
            return value is TimeSpan ? ((TimeSpan)value).ToString("c") : ((DateTimeOffset)value).ToString("o");
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return Inner.GetProviderManifestToken(connection);
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new Manifest(Inner.GetProviderManifest(manifestToken));
        }

        protected override void SetDbParameterValue(DbParameter parameter, TypeUsage parameterType, object value)
        {
            if (value is TimeSpan || value is DateTimeOffset)
            {
                parameter.DbType = DbType.String;
                value = AsText(value);
            }
            Inner.SetParameterValue(parameter, parameterType, value);
        }

        /// <summary>
        /// SQLite's provider manifest with the store types "time" and "datetimeoffset" (text columns
        /// that EF maps to TimeSpan and DateTimeOffset), "date" and "datetime2".
        /// </summary>
        private class Manifest : DbXmlEnabledProviderManifest
        {
            public readonly DbProviderManifest Inner;

            public Manifest(DbProviderManifest inner) : base(Types())
            {
                Inner = inner;
            }

            private static XmlReader Types()
            {
                var xml = XDocument.Load(typeof(SQLiteProviderFactory).Assembly.GetManifestResourceStream("System.Data.SQLite.SQLiteProviderServices.ProviderManifest.xml"));
                var types = xml.Root.Element(xml.Root.Name.Namespace + "Types");
                const string text = "<FacetDescriptions><MaxLength DefaultValue='2147483647' Constant='true' /><Unicode DefaultValue='true' Constant='true' /><FixedLength DefaultValue='false' Constant='true' /></FacetDescriptions>";
                const string date = "<FacetDescriptions><Precision Minimum='0' Maximum='7' DefaultValue='7' Constant='false' /></FacetDescriptions>";
                types.Add(XElement.Parse("<Types xmlns='" + types.Name.NamespaceName + "'>" +
                    "<Type Name='time' PrimitiveTypeKind='String'>" + text + "</Type><Type Name='datetimeoffset' PrimitiveTypeKind='String'>" + text + "</Type>" +
                    "<Type Name='date' PrimitiveTypeKind='DateTime'>" + date + "</Type><Type Name='datetime2' PrimitiveTypeKind='DateTime'>" + date + "</Type></Types>").Elements());
                return xml.CreateReader();
            }

            protected override XmlReader GetDbInformation(string informationType)
            {
                return Inner.GetInformation(informationType);
            }

            public override TypeUsage GetEdmType(TypeUsage storeType)
            {
                switch (storeType.EdmType.Name)
                {
                    case "time": return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.Time));
                    case "datetimeoffset": return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.DateTimeOffset));
                    case "date":
                    case "datetime2": return TypeUsage.CreateDefaultTypeUsage(PrimitiveType.GetEdmPrimitiveType(PrimitiveTypeKind.DateTime));
                }
                return Inner.GetEdmType(storeType);
            }

            public override TypeUsage GetStoreType(TypeUsage edmType)
            {
                var kind = ((PrimitiveType)edmType.EdmType).PrimitiveTypeKind;
                if (kind == PrimitiveTypeKind.Time) return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType["time"]);
                if (kind == PrimitiveTypeKind.DateTimeOffset) return TypeUsage.CreateDefaultTypeUsage(StoreTypeNameToStorePrimitiveType["datetimeoffset"]);
                var storeType = Inner.GetStoreType(edmType);
                return TypeUsage.Create(StoreTypeNameToStorePrimitiveType[storeType.EdmType.Name], storeType.Facets);
            }

            public override bool SupportsEscapingLikeArgument(out char escapeCharacter)
            {
                return Inner.SupportsEscapingLikeArgument(out escapeCharacter);
            }

            public override string EscapeLikeArgument(string argument)
            {
                return Inner.EscapeLikeArgument(argument);
            }
        }
    }
}
