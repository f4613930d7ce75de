// Stand-in for SQL Server: a connection handing on to SQLite. Open starts an in-memory SQLite
// database and attaches the file named by Data Source as "dbo", so [dbo].[X], dbo.X and X all
// find the file's tables.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        private string connectionString = "";

        public SqlCeConnection()
        {
        }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        internal SqliteConnection Inner { get; } = new SqliteConnection();

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        public override string Database
        {
            get { return DataSource; }
        }

        /// <summary>The database file, as the connection string's Data Source names it.</summary>
        public override string DataSource
        {
            get
            {
                var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
                object file;
                return builder.TryGetValue("Data Source", out file) ? (string)file : "";
            }
        }

        public override string ServerVersion
        {
            get { return Inner.ServerVersion; }
        }

        public override ConnectionState State
        {
            get { return Inner.State; }
        }

        public override void Open()
        {
            string file = DataSource;
            if (!File.Exists(file))
            {
                // A missing file throws FileNotFoundException in this stub, where SQL Server
                // Compact throws a SqlCeException.
                throw new FileNotFoundException("The database file cannot be found: " + file, file);
            }
            Inner.ConnectionString = "Data Source=:memory:";
            Inner.Open();
            try
            {
                using (var command = Inner.CreateCommand())
                {
                    command.CommandText = "ATTACH DATABASE @file AS dbo";
                    command.Parameters.AddWithValue("@file", file);
                    command.ExecuteNonQuery();
                }
            }
            catch
            {
                Inner.Close();
                throw;
            }
        }

        public override void Close()
        {
            Inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // The requested isolation level is ignored here, and SQLite's default transaction is
            // started instead. SQL Server Compact applies the level it is given.
            return new SqlCeTransaction(this, Inner.BeginTransaction());
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCeCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Inner.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
