// Stand-in for SQL Server Compact 3.5's provider factory (not served here). LINQ-to-SQL takes its
// connection from the factory registered in app.config under the invariant name
// "System.Data.SqlServerCe.3.5" when a connection string names a .sdf file.
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeProviderFactory : DbProviderFactory
    {
        public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

        public override DbConnection CreateConnection()
        {
            return new SqlCeConnection();
        }
    }
}
