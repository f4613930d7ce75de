// Stand-in for SQL Server: the provider factory LINQ to SQL asks for in its SQL Server Compact
// mode, handing on to SQLite (Mono.Data.Sqlite). Registered by the program's App.config.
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

        public override DbCommand CreateCommand()
        {
            return new SqlCeCommand();
        }

        public override DbParameter CreateParameter()
        {
            return new Mono.Data.Sqlite.SqliteParameter();
        }
    }
}
