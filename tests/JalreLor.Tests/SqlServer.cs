/*
 * Shared test fixture that starts a local TDS server script under python3 over a fresh temporary
 * file and loads src/Schema.sql into it. It hands tests connections built the same way the program
 * builds them. xUnit creates one instance per test class through IClassFixture and disposes it
 * after the class. Disposing kills the process and deletes the file.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;

using Cobra.Util;

namespace JalreLor.Tests
{
    /// <summary>
    /// The SQL Server stand-in (stubs/SqlServer) on a free port, over a new SQLite file that holds
    /// src/Schema.sql.
    /// </summary>
    public class SqlServer : IDisposable
    {
        public static readonly string Root = FindRoot();

        private readonly Process process;
        private readonly string file = Path.GetTempFileName();

        public SqlServer()
        {
            process = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" 0 \"{1}\"", Path.Combine(Root, "stubs", "SqlServer", "tds_server.py"), file))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // "listening on 127.0.0.1:PORT"
            Server = "127.0.0.1," + process.StandardOutput.ReadLine().Split(':')[1];
            // The schema is created before any test of the class runs, so each test starts from
            // existing tables.
            Execute(File.ReadAllText(Path.Combine(Root, "src", "Schema.sql")));
        }

        public string Server { get; private set; }

        /// <summary>
        /// A connection as the program makes it from its settings.
        /// </summary>
        public SqlConnection Connect()
        {
            return new ConnectionConfig { ServerName = Server, CatalogName = "Lorlalia" }.GetConnectionString();
        }

        public void Execute(string sql, params SqlParameter[] parameters)
        {
            using (var connection = Connect())
            {
                connection.Open();
                var command = new SqlCommand(sql, connection);
                command.Parameters.AddRange(parameters);
                command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            // Pooled connections are cleared before the kill, so no pooled socket is left pointing
            // at the dead server.
            SqlConnection.ClearAllPools();
            process.Kill();
            process.WaitForExit();
            File.Delete(file);
        }

        /// <summary>
        /// Walks up from the test assembly's folder to the first folder that contains stubs, and
        /// takes that folder as the root for the script and schema paths.
        /// </summary>
        private static string FindRoot()
        {
            var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(SqlServer).Assembly.Location));
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
                dir = dir.Parent;
            return dir.FullName;
        }
    }
}
