// Stand-in for SQL Server: the command and data reader that LINQ to SQL uses with a ".sdf"
// database (SQL Server Compact's names); they run the SQL on SQLite.
using System.Collections;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    /// <summary>
    /// Rewrites what SQLite lacks in LINQ to SQL's SQL: "SELECT TOP (n) ..." becomes
    /// "SELECT ... LIMIT n", the [dbo]. prefix goes and CONVERT(Int,@@IDENTITY) becomes
    /// last_insert_rowid(). Guid and DateTime values are stored as their text, in one format, so
    /// that they compare equal to what is stored.
    /// </summary>
    public sealed class SqlCeCommand : DbCommand
    {
        private static readonly Regex top = new Regex(@"^\s*SELECT TOP \((\d+)\) ");
        private readonly SqliteCommand inner = new SqliteCommand();

        public override string CommandText { get; set; }

        public override int CommandTimeout { get; set; }

        public override CommandType CommandType { get; set; }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection { get; set; }

        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        /// <summary>
        /// Commands run in their connection's transaction, whatever is set here.
        /// </summary>
        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel()
        {
            inner.Cancel();
        }

        /// <summary>
        /// Prepare does nothing in this stub, whereas SQL Server Compact's SqlCeCommand prepares
        /// the statement.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return inner.CreateParameter();
        }

        public override int ExecuteNonQuery()
        {
            return Ready().ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            return Ready().ExecuteScalar();
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return new SqlCeDataReader(Ready().ExecuteReader(behavior));
        }

        internal static string Rewrite(string sql)
        {
            sql = sql.Replace("[dbo].", "").Replace("CONVERT(Int,@@IDENTITY)", "last_insert_rowid()");
            var match = top.Match(sql);
            if (match.Success)
                sql = "SELECT " + sql.Substring(match.Length) + " LIMIT " + match.Groups[1].Value;
            return sql;
        }

        private SqliteCommand Ready()
        {
            var connection = (SqlCeConnection)DbConnection;
            inner.Connection = connection.Inner;
            inner.Transaction = connection.Transaction == null ? null : connection.Transaction.Inner;
            inner.CommandText = Rewrite(CommandText);
            foreach (SqliteParameter parameter in inner.Parameters)
            {
                if (parameter.Value is Guid)
                {
                    parameter.DbType = DbType.String;
                    parameter.Value = parameter.Value.ToString();
                }
                else if (parameter.Value is DateTime)
                {
                    parameter.DbType = DbType.String;
                    parameter.Value = ((DateTime)parameter.Value).ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
                }
            }
            return inner;
        }
    }

    /// <summary>
    /// Converts SQLite's stored values to the types that LINQ to SQL reads.
    /// </summary>
    public sealed class SqlCeDataReader : DbDataReader
    {
        private readonly SqliteDataReader reader;

        internal SqlCeDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public override int Depth { get { return reader.Depth; } }
        public override int FieldCount { get { return reader.FieldCount; } }
        public override bool HasRows { get { return reader.HasRows; } }
        public override bool IsClosed { get { return reader.IsClosed; } }
        public override int RecordsAffected { get { return reader.RecordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read() { return reader.Read(); }
        public override bool NextResult() { return reader.NextResult(); }
        public override void Close() { reader.Close(); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override string GetName(int ordinal) { return reader.GetName(ordinal); }
        public override int GetOrdinal(string name) { return reader.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return reader.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return reader.GetFieldType(ordinal); }
        public override bool IsDBNull(int ordinal) { return reader.IsDBNull(ordinal); }
        public override object GetValue(int ordinal) { return reader.GetValue(ordinal); }
        public override DataTable GetSchemaTable() { return reader.GetSchemaTable(); }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++)
                values[i] = GetValue(i);
            return count;
        }

        /// <summary>
        /// These getters convert the stored value with Convert, so text "1" read by GetInt32 gives
        /// 1. SQL Server Compact's reader throws InvalidCastException when the column's type does
        /// not match.
        /// </summary>
        public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override char GetChar(int ordinal) { return Convert.ToChar(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal), CultureInfo.InvariantCulture); }
        public override DateTime GetDateTime(int ordinal) { return Convert.ToDateTime(GetValue(ordinal), CultureInfo.InvariantCulture); }

        /// <summary>
        /// The value is accepted as a Guid, as 16 bytes or as text, because this stub stores Guid
        /// parameters as text; the real reader reads a uniqueidentifier column.
        /// </summary>
        public override Guid GetGuid(int ordinal)
        {
            object value = GetValue(ordinal);
            if (value is Guid)
                return (Guid)value;
            var bytes = value as byte[];
            return bytes != null ? new Guid(bytes) : new Guid(value.ToString());
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }
    }
}
