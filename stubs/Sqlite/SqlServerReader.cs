// The replacement of SQL Server for runs and tests here: the result of a given query as SQL Server's
// reader gives it to EF. SQLite's reader answers -1 for a column the query lacks, where EF expects
// IndexOutOfRangeException (it then leaves that property unset), and SQLite keeps a computed value
// in the storage class it came out in (a sum of whole numbers as an integer, a number as text),
// where SQL Server gives the column's type: each typed read converts the value to the type asked.
using System;
using System.Collections;
using System.Data.Common;
using System.Globalization;

namespace RalreMex.Data.Sqlite
{
    internal class SqlServerReader : DbDataReader
    {
        private readonly DbDataReader inner;

        public SqlServerReader(DbDataReader inner)
        {
            this.inner = inner;
        }

        public override int GetOrdinal(string name)
        {
            int ordinal = inner.GetOrdinal(name);
            if (ordinal < 0) throw new IndexOutOfRangeException(name);
            return ordinal;
        }

        private T Get<T>(int ordinal)
        {
            var value = inner.GetValue(ordinal);
            return value is T ? (T)value : (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }

        public override bool GetBoolean(int ordinal) => Get<bool>(ordinal);
        public override byte GetByte(int ordinal) => Get<byte>(ordinal);
        public override char GetChar(int ordinal) => Get<char>(ordinal);
        public override DateTime GetDateTime(int ordinal) => Get<DateTime>(ordinal);
        public override decimal GetDecimal(int ordinal) => Get<decimal>(ordinal);
        public override double GetDouble(int ordinal) => Get<double>(ordinal);
        public override float GetFloat(int ordinal) => Get<float>(ordinal);
        public override short GetInt16(int ordinal) => Get<short>(ordinal);
        public override int GetInt32(int ordinal) => Get<int>(ordinal);
        public override long GetInt64(int ordinal) => Get<long>(ordinal);
        public override string GetString(int ordinal) => Get<string>(ordinal);

        public override Guid GetGuid(int ordinal)
        {
            var value = inner.GetValue(ordinal);
            return value is Guid ? (Guid)value : value is byte[] ? new Guid((byte[])value) : Guid.Parse(value.ToString());
        }

        public override object GetValue(int ordinal) => inner.GetValue(ordinal);
        public override int GetValues(object[] values) => inner.GetValues(values);
        public override bool IsDBNull(int ordinal) => inner.IsDBNull(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => inner.GetDataTypeName(ordinal);
        public override Type GetFieldType(int ordinal) => inner.GetFieldType(ordinal);
        public override string GetName(int ordinal) => inner.GetName(ordinal);
        public override IEnumerator GetEnumerator() => inner.GetEnumerator();
        public override bool NextResult() => inner.NextResult();
        public override bool Read() => inner.Read();
        public override int Depth => inner.Depth;
        public override int FieldCount => inner.FieldCount;
        public override bool HasRows => inner.HasRows;
        public override bool IsClosed => inner.IsClosed;
        public override int RecordsAffected => inner.RecordsAffected;
        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override void Close() => inner.Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
