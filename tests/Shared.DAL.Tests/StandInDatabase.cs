/*
 * Gives each test its own SQLite database file in a fresh temp folder, builds its schema by
 * running the ef6 command-line tool as a child process, and lets tests run raw SQL or open a
 * SharedEntities context on it. A handler attached when EF loads its configuration swaps in a
 * connection factory that opens whatever connection string the static _current holds. Context sets
 * that field just before creating SharedEntities, so the most recent caller decides where new
 * connections go. Test parallelization is turned off for the assembly, so tests do not switch that
 * shared field under each other.
 */
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Diagnostics;
using System.IO;
using HMIS.Shared.Migrations;
using Microsoft.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Shared.DAL.Tests
{
    /// <summary>A new stand-in database file in a temp folder, migrated with the ef6 tool as the README does.</summary>
    public class StandInDatabase : IDisposable
    {
        /// <summary>
        /// Shared by every instance: written by Context and read by each CreateConnection.
        /// </summary>
        private static string _current;

        static StandInDatabase()
        {
            // SharedEntities asks for the connection named "SharedEntities": the current test database answers it.
            DbConfiguration.Loaded += (sender, e) => e.ReplaceService<IDbConnectionFactory>((factory, key) => new CurrentDatabaseFactory());
        }

        public StandInDatabase()
        {
            // The "N" format gives 32 hex digits with no dashes, so each instance gets its own
            // folder.
            Folder = Path.Combine(Path.GetTempPath(), "hmis-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            // The file does not exist yet; SQLite creates it on first open.
            ConnectionString = "Data Source=" + Path.Combine(Folder, "hmis.db");
        }

        public string Folder { get; }

        public string ConnectionString { get; }

        /// <summary>Runs ef6 database update (with --target when given) and returns what it printed.</summary>
        public string Update(string target = null)
        {
            var bin = AppContext.BaseDirectory;
            // NUGET_PACKAGES, when set, replaces the default global packages folder under the user
            // profile.
            var packages = Environment.GetEnvironmentVariable("NUGET_PACKAGES")
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".nuget", "packages");
            var ef6 = Path.Combine(packages, "entityframework", "6.4.4", "tools", "netcoreapp3.0", "any", "ef6.dll");
            var start = new ProcessStartInfo("dotnet")
            {
                WorkingDirectory = bin,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            // Lets the tool run on a newer major runtime than the runtimeconfig asks for.
            start.Environment["DOTNET_ROLL_FORWARD"] = "Major";
            // The relative file names resolve against the working directory, the test output
            // folder.
            foreach (var argument in new[] { "exec", "--depsfile", "Shared.DAL.Tests.deps.json", "--runtimeconfig", "Shared.DAL.Tests.runtimeconfig.json",
                ef6, "database", "update", "--assembly", "Shared.DAL.dll", "--config", "StandIn.config",
                "--connection-string", ConnectionString, "--connection-provider", "Microsoft.Data.Sqlite" })
            {
                start.ArgumentList.Add(argument);
            }
            // Without --target the tool applies every pending migration.
            if (target != null)
            {
                start.ArgumentList.Add("--target");
                start.ArgumentList.Add(target);
            }
            using (var process = Process.Start(start))
            {
                // Reading stderr asynchronously while stdout is read keeps either pipe from
                // filling and stalling the child.
                var error = process.StandardError.ReadToEndAsync();
                var output = process.StandardOutput.ReadToEnd() + error.Result;
                process.WaitForExit();
                // A nonzero exit fails the test, with everything printed as the message.
                Assert.True(process.ExitCode == 0, output);
                return output;
            }
        }

        /// <summary>A SharedEntities on this database, as the program creates it.</summary>
        public SharedEntities Context()
        {
            // A later Context call on another instance redirects connections made after it.
            _current = ConnectionString;
            return new SharedEntities();
        }

        public void Execute(string sql)
        {
            using (var connection = new SqliteConnection(ConnectionString))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        public object Scalar(string sql)
        {
            using (var connection = new SqliteConnection(ConnectionString))
            {
                connection.Open();
                var command = connection.CreateCommand();
                command.CommandText = sql;
                return command.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            // Pooled connections can keep the file open, so they are cleared before the recursive
            // delete.
            SqliteConnection.ClearAllPools();
            Directory.Delete(Folder, true);
        }

        private sealed class CurrentDatabaseFactory : IDbConnectionFactory
        {
            public DbConnection CreateConnection(string nameOrConnectionString)
            {
                // The name or connection string passed in is ignored.
                return new SqliteConnection(_current);
            }
        }
    }
}
