// Stand-in for SQL Server: hands every command EF runs on the stand-in to TSqlRewriter before SQLite sees it.
using System.Data.Common;
using System.Data.Entity.Infrastructure.Interception;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
    public class TSqlRewriteInterceptor : IDbCommandInterceptor
    {
        /// <summary>
        /// Rewrite throws NotSupportedException for forms it cannot translate, so such commands
        /// fail before SQLite, where SQL Server would run them.
        /// </summary>
        private static void Rewrite(DbCommand command)
        {
            if (command is SqliteCommand)
            {
                command.CommandText = TSqlRewriter.Rewrite(command.CommandText);
            }
        }

        public void NonQueryExecuting(DbCommand command, DbCommandInterceptionContext<int> interceptionContext) { Rewrite(command); }
        public void NonQueryExecuted(DbCommand command, DbCommandInterceptionContext<int> interceptionContext) { }
        public void ReaderExecuting(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext) { Rewrite(command); }
        public void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> interceptionContext) { }
        public void ScalarExecuting(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) { Rewrite(command); }
        public void ScalarExecuted(DbCommand command, DbCommandInterceptionContext<object> interceptionContext) { }
    }
}
