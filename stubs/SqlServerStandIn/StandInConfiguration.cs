// Stand-in for SQL Server, which can't be had on these machines. It is an EF6 provider under its own
// invariant name (Microsoft.Data.Sqlite): EF's real SQL Server code writes the SQL (SqlProviderServices
// for queries, SqlServerMigrationSqlGenerator for migrations, manifest token 2012), TSqlRewriter turns
// that T-SQL into SQLite's dialect, and Microsoft.Data.Sqlite runs it on a database file. A new database
// also gets the other HMIS modules' tables that the [Shared] views read (ModuleTables.sql).
using System.Data.Entity;
using System.Data.Entity.SqlServer;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public class StandInConfiguration : DbConfiguration
    {
        public const string ProviderInvariantName = "Microsoft.Data.Sqlite";

        public StandInConfiguration()
        {
            SetProviderFactory(ProviderInvariantName, SqliteFactory.Instance);
            SetProviderServices(ProviderInvariantName, StandInProviderServices.Instance);
            SetMigrationSqlGenerator(ProviderInvariantName, () => new SqlServerMigrationSqlGenerator());
            AddInterceptor(new TSqlRewriteInterceptor());
        }
    }
}
