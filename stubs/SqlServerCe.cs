// Stand-in for System.Data.SqlServerCe, handed on to Mono.Data.Sqlite. LOCA_DB.sdf is
// an SQLite file here. Data Source is taken from the connection string; LCID, Password
// and Encrypt are ignored.
using System;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        internal SqliteConnection conn;

        public SqlCeConnection(string connectionString)
        {
            DbConnectionStringBuilder options = new DbConnectionStringBuilder();
            options.ConnectionString = connectionString;
            // Only Data Source is used. SQL Server CE applies a Password or Encrypt setting when
            // it opens the file; this stub ignores them.
            string source = ((string)options["Data Source"]).Replace('\\', '/');
            conn = new SqliteConnection("Data Source=" + source + ";Version=3");
        }

        public void Open() { conn.Open(); }
        public void Close() { conn.Close(); }
        public void Dispose() { conn.Dispose(); }
    }

    public class SqlCeCommand : IDisposable
    {
        SqliteCommand comm;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            comm = new SqliteCommand(commandText, connection.conn);
        }

        public CommandType CommandType
        {
            get { return comm.CommandType; }
            set { comm.CommandType = value; }
        }

        public SqlCeParameterCollection Parameters { get { return new SqlCeParameterCollection(comm.Parameters); } }

        public int ExecuteNonQuery() { return comm.ExecuteNonQuery(); }

        public SqlCeDataReader ExecuteReader() { return new SqlCeDataReader(comm.ExecuteReader()); }

        public void Dispose() { comm.Dispose(); }
    }

    public class SqlCeParameterCollection
    {
        SqliteParameterCollection parameters;

        internal SqlCeParameterCollection(SqliteParameterCollection parameters) { this.parameters = parameters; }

        public void AddWithValue(string parameterName, object value) { parameters.AddWithValue(parameterName, value); }
    }

    public class SqlCeDataReader
    {
        SqliteDataReader reader;

        internal SqlCeDataReader(SqliteDataReader reader) { this.reader = reader; }

        public bool Read() { return reader.Read(); }

        public object this[string name] { get { return reader[name]; } }
    }
}
