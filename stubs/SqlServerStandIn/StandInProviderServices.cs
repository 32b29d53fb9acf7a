// Stand-in for SQL Server: EF's SqlProviderServices writes the query SQL and the provider manifest; the
// command itself runs on SQLite (the rewrite to SQLite's dialect happens in TSqlRewriteInterceptor).
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.SqlServer;
using System.IO;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class StandInProviderServices : DbProviderServices
    {
        public static readonly StandInProviderServices Instance = new StandInProviderServices();

        private static DbProviderServices SqlServer
        {
            get { return SqlProviderServices.Instance; }
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return new StandInCommandDefinition(SqlServer.CreateCommandDefinition(providerManifest, commandTree));
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            // Returns a fixed token without opening the connection, unlike SqlProviderServices,
            // which reads the server version to choose it.
            return "2012";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlServer.GetProviderManifest(manifestToken);
        }

        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            // Only checks that the SQLite data file exists, whereas SqlProviderServices queries
            // the server for the database.
            return File.Exists(DataSource(connection));
        }

        protected override void DbCreateDatabase(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            using (var script = typeof(StandInProviderServices).Assembly.GetManifestResourceStream("SqlServerStandIn.ModuleTables.sql"))
            using (var reader = new StreamReader(script))
            using (var database = new SqliteConnection(connection.ConnectionString))
            {
                database.Open();
                var command = database.CreateCommand();
                command.CommandText = reader.ReadToEnd();
                command.ExecuteNonQuery();
            }
        }

        private static string DataSource(DbConnection connection)
        {
            return new SqliteConnectionStringBuilder(connection.ConnectionString).DataSource;
        }

        private sealed class StandInCommandDefinition : DbCommandDefinition
        {
            private readonly DbCommandDefinition _sqlServer;

            public StandInCommandDefinition(DbCommandDefinition sqlServer)
            {
                _sqlServer = sqlServer;
            }

            public override DbCommand CreateCommand()
            {
                var sqlCommand = _sqlServer.CreateCommand();
                var command = new SqliteCommand(sqlCommand.CommandText);
                foreach (DbParameter parameter in sqlCommand.Parameters)
                {
                    // Only name, value and direction carry over; DbType, size and precision are
                    // dropped.
                    command.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.Value ?? System.DBNull.Value) { Direction = parameter.Direction });
                }
                return command;
            }
        }
    }
}
