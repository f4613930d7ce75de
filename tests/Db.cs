/*
 * Gives the tests one SQLite file. Fresh rebuilds it from schema.sql and clears the static rights
 * flags, Users adds four users, and Exec and Scalar each open a connection for one statement and
 * then close it. Tests run one at a time, as the assembly attribute sets, because they all share
 * this file and those flags.
 */
using System;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The test database: the program's NewDataSQL.sdf in the tests' folder, made afresh from db/schema.sql.
    /// </summary>
    public static class Db
    {
        public const string File = "NewDataSQL.sdf";

        public static void Fresh()
        {
            // A relative name, resolved against the current directory here and in the connection
            // string, while schema.sql is read from the base directory.
            if (System.IO.File.Exists(File))
                System.IO.File.Delete(File);
            Exec(System.IO.File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")));
            // These are static, so they are reset here or one test's rights would carry into the
            // next.
            melvinix.PubClass.IsMaster = melvinix.PubClass.IsSupervisor = melvinix.PubClass.CancelPurchaseOrder = false;
        }

        /// <summary>
        /// Runs SQL on the file; @p0, @p1 ... take the values.
        /// </summary>
        public static void Exec(string sql, params object[] values)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = Command(connection, sql, values))
                command.ExecuteNonQuery();
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (SqliteConnection connection = Open())
            using (SqliteCommand command = Command(connection, sql, values))
                return command.ExecuteScalar();
        }

        /// <summary>
        /// Users: BOSS the master, SUP the supervisor of ANN, and BOB, whom nobody supervises.
        /// </summary>
        public static void Users()
        {
            Exec("INSERT INTO [User](Username, IsMaster) VALUES ('boss', 1)");
            Exec("INSERT INTO [User](Username, IsSupervisor) VALUES ('Sup', 1)");
            // ANN's supervisor is stored as SUP while the user row says Sup, so the tests rely on
            // names matching without regard to case.
            Exec("INSERT INTO [User](Username, SuperVisor) VALUES ('ann', 'SUP')");
            Exec("INSERT INTO [User](Username) VALUES ('bob')");
        }

        private static SqliteConnection Open()
        {
            SqliteConnection connection = new SqliteConnection("Data Source=" + File);
            connection.Open();
            return connection;
        }

        private static SqliteCommand Command(SqliteConnection connection, string sql, object[] values)
        {
            SqliteCommand command = new SqliteCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i]);
            return command;
        }
    }
}
