// Stand-in for SQL Server Compact's SqlCeConnection: the .sdf file named by "Data Source" is
// opened as a SQLite database (System.Data.SQLite); SQLite creates the file when it is new.
using System.Data.Common;
using System.Data.SQLite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        internal readonly SQLiteConnection Inner = new SQLiteConnection();
        private string connectionString = "";

        public SqlCeConnection()
        {
            Inner.StateChange += (s, e) => OnStateChange(e);
        }

        public SqlCeConnection(string connectionString) : this()
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? "";
                var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
                object file;
                b.TryGetValue("Data Source", out file);
                // only the file is handed on: SQL Server Compact's other keys mean nothing to SQLite
                Inner.ConnectionString = new SQLiteConnectionStringBuilder { DataSource = (string)file }.ToString();
            }
        }

        public override string Database { get { return DataSource; } }
        public override string DataSource { get { return Inner.DataSource; } }
        public override string ServerVersion { get { return "3.5"; } }
        public override ConnectionState State { get { return Inner.State; } }

        public override void Open() { Inner.Open(); }
        public override void Close() { Inner.Close(); }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException("A SQL Server Compact database is one file.");
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new SqlCeTransaction(this, Inner.BeginTransaction());
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCeCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
