// Stand-in for SQL Server Compact's SqlCeCommand: hands each statement on to SQLite, rewriting only
// what SQLite lacks in the SQL that LINQ-to-SQL emits for SQL Server Compact: "SELECT TOP (n) ..."
// (nested ones too) becomes "SELECT ... LIMIT n", CONVERT(Int or BigInt,@@IDENTITY) becomes
// last_insert_rowid(), and the [dbo]. prefix is dropped.
using System.Data.Common;
using System.Data.SQLite;
using System.Text.RegularExpressions;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SQLiteCommand inner = new SQLiteCommand();
        private SqlCeConnection connection;
        private SqlCeTransaction transaction;
        private string commandText = "";

        static readonly Regex Dbo = new Regex(@"\[dbo\]\.", RegexOptions.IgnoreCase);
        static readonly Regex Identity = new Regex(@"CONVERT\s*\(\s*\w+\s*,\s*@@IDENTITY\s*\)", RegexOptions.IgnoreCase);
        static readonly Regex Top = new Regex(@"\bTOP\s*\(\s*([^()]+?)\s*\)\s*", RegexOptions.IgnoreCase | RegexOptions.RightToLeft);

        public override string CommandText
        {
            get { return commandText; }
            set
            {
                commandText = value ?? "";
                inner.CommandText = ToSQLite(commandText);
            }
        }

        /// <summary>
        /// Unlike SQL Server Compact's own command, which runs its text as given, this rewrites it.
        /// "SELECT TOP (1) x FROM (SELECT TOP (2) y FROM t) s" first becomes "SELECT TOP (1) x FROM
        /// (SELECT y FROM t LIMIT 2) s", with EndOfSelect stopping at the inner ')'. It then
        /// becomes "SELECT x FROM (SELECT y FROM t LIMIT 2) s LIMIT 1".
        /// </summary>
        internal static string ToSQLite(string sql)
        {
            sql = Identity.Replace(Dbo.Replace(sql, ""), "last_insert_rowid()");
            // the last TOP first, so the positions of the ones before it stay put
            for (Match m = Top.Match(sql); m.Success; m = Top.Match(sql))
            {
                int from = m.Index + m.Length, end = EndOfSelect(sql, from);
                sql = sql.Substring(0, m.Index) + sql.Substring(from, end - from).TrimEnd()
                    + " LIMIT " + m.Groups[1].Value + sql.Substring(end);
            }
            return sql;
        }

        // the ')' that closes the parenthesis the select stands in, a ';', or the end of the text
        private static int EndOfSelect(string sql, int i)
        {
            for (int depth = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                // Brackets and semicolons inside quotes or [names] are skipped; an unclosed quote
                // or bracket runs to the end of the text.
                if (c == '\'' || c == '[')
                {
                    char close = c == '[' ? ']' : '\'';
                    i = sql.IndexOf(close, i + 1);
                    if (i < 0) return sql.Length;
                }
                else if (c == '(') depth++;
                else if (c == ')' && depth-- == 0) return i;
                else if (c == ';' && depth == 0) return i;
            }
            return sql.Length;
        }

        public override int CommandTimeout { get { return inner.CommandTimeout; } set { inner.CommandTimeout = value; } }
        public override CommandType CommandType { get { return inner.CommandType; } set { inner.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return inner.UpdatedRowSource; } set { inner.UpdatedRowSource = value; } }
        protected override DbParameterCollection DbParameterCollection { get { return inner.Parameters; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set
            {
                connection = (SqlCeConnection)value;
                inner.Connection = connection == null ? null : connection.Inner;
            }
        }

        protected override DbTransaction DbTransaction
        {
            get { return transaction; }
            set
            {
                transaction = (SqlCeTransaction)value;
                inner.Transaction = transaction == null ? null : transaction.Inner;
            }
        }

        public override void Cancel() { inner.Cancel(); }
        public override void Prepare() { inner.Prepare(); }
        protected override DbParameter CreateDbParameter() { return inner.CreateParameter(); }
        public override int ExecuteNonQuery() { return inner.ExecuteNonQuery(); }
        public override object ExecuteScalar() { return inner.ExecuteScalar(); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return new SqlCeDataReader(inner.ExecuteReader(behavior));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
