using System;
using Microsoft.Data.Sqlite;
using SqlServerStandIn;
using Xunit;

namespace Shared.DAL.Tests
{
    /// <summary>The T-SQL rewrite rules that the migrations and EF's SQL rest on, run on SQLite.</summary>
    public sealed class TSqlRewriteTests : IDisposable
    {
        private readonly SqliteConnection _connection = new SqliteConnection("Data Source=:memory:");

        public TSqlRewriteTests()
        {
            _connection.Open();
            Run(@"CREATE TABLE [VisitMgt].[VisitService] ([ID] [bigint] NOT NULL, [Price] [decimal](18, 2), [Invalid] [bit], [Name] [nvarchar](max))
                  INSERT [VisitMgt].[VisitService] ([ID], [Price], [Invalid], [Name]) VALUES (1, NULL, 1, N'أ'), (2, 7.5, 0, N'b')");
        }

        private void Run(string tsql)
        {
            var command = _connection.CreateCommand();
            command.CommandText = TSqlRewriter.Rewrite(tsql);
            command.ExecuteNonQuery();
        }

        private object Query(string tsql)
        {
            var command = _connection.CreateCommand();
            command.CommandText = TSqlRewriter.Rewrite(tsql);
            return command.ExecuteScalar();
        }

        [Fact]
        public void ViewsAreCreatedAlteredAndDroppedWithTheDropIfExistsIdioms()
        {
            const string dropIfExists = @"IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_X' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
                BEGIN
                DROP VIEW [Shared].[VW_X]
                END";
            Run(dropIfExists);
            Run("CREATE VIEW [Shared].[VW_X] WITH SCHEMABINDING AS SELECT vs.ID FROM VISITMGT.visitservice AS vs");
            Run("ALTER VIEW Shared.VW_X AS SELECT vs.ID, vs.[Name] AS [Name ] FROM [VisitMgt].[VisitService] AS vs WHERE vs.[Invalid] = 0");
            Assert.Equal("b", Query("SELECT x.[Name ] FROM [Shared].[VW_X] AS x"));
            Run("IF object_id(N'[Shared].[VW_X]', 'V') IS NOT NULL\n DROP VIEW [Shared].[VW_X]");
            Run(dropIfExists);
            Run("CREATE VIEW VW_Y AS SELECT 1 AS A");
            Run("DROP VIEW dbo.VW_Y");
            Run("If exists (Select object_id from sys.tables where name = 'VisitService' and schema_id = (select schema_id from sys.schemas where name = 'VisitMgt')) BEGIN Drop Table [VisitMgt].[VisitService] END");
            Assert.Equal(0L, Query("SELECT COUNT(*) FROM sqlite_master"));
        }

        [Fact]
        public void ExpressionsComputeWhatSqlServerComputes()
        {
            Assert.Equal(0m, Convert.ToDecimal(Query("SELECT CAST(ISNULL(vs.[Price], 0) AS DECIMAL(18, 2)) FROM [VisitMgt].[VisitService] AS vs WHERE vs.ID = 1")));
            Assert.Equal("a - b", Query("SELECT N'a' + ' - ' + 'b'"));
            Assert.Equal(1L, Query("SELECT CASE WHEN [Invalid] = 1 THEN CAST('False' AS bit) ELSE CAST('True' AS bit) END FROM [VisitMgt].[VisitService] WHERE ID = 2"));
            Assert.Equal(30m, Convert.ToDecimal(Query("SELECT FLOOR(DATEDIFF(DAY, date('now', '-30 years', '-1 day'), GETDATE()) / 365.25)")));
            Assert.Equal("أ,b", Query("SELECT STRING_AGG(CONCAT([Name], ''), ',') FROM [VisitMgt].[VisitService]"));
            Assert.Throws<NotSupportedException>(() => Query("SELECT DATEDIFF(MONTH, GETDATE(), GETDATE())"));
        }

        [Fact]
        public void WhatEfWritesRuns()
        {
            Run(@"IF schema_id('Shared') IS NULL
                    EXECUTE('CREATE SCHEMA [Shared]')
                CREATE TABLE [Shared].[__MigrationHistory] ([MigrationId] [nvarchar](150) NOT NULL, [Model] [varbinary](max) NOT NULL,
                    CONSTRAINT [PK_Shared.__MigrationHistory] PRIMARY KEY ([MigrationId]))
                CREATE TABLE [Shared].[SLKP_T] ([ID] [int] NOT NULL IDENTITY, [EnName] [nvarchar](max), CONSTRAINT [PK_Shared.SLKP_T] PRIMARY KEY ([ID]))
                CREATE INDEX [IX_EnName] ON [Shared].[SLKP_T]([EnName])
                ALTER TABLE [Shared].[SLKP_T] ADD CONSTRAINT [FK_T] FOREIGN KEY ([ID]) REFERENCES [Shared].[__MigrationHistory] ([MigrationId])");
            Run("INSERT [Shared].[__MigrationHistory]([MigrationId], [Model]) VALUES (N'1_A', 0x1F8B), (N'2_B', 0x00)");
            Run("SET IDENTITY_INSERT [Shared].[SLKP_T] ON\nINSERT [Shared].[SLKP_T] ([ID], [EnName]) VALUES (5, N'x')\nSET IDENTITY_INSERT [Shared].[SLKP_T] OFF");
            Run("INSERT INTO [Shared].[SLKP_T] ([EnName]) VALUES (N'y')");
            Assert.Equal(6L, Query("SELECT [ID] FROM [Shared].[SLKP_T] WHERE [EnName] = N'y'"));
            Assert.Equal("2_B", Query(@"SELECT TOP (1) [Project1].[MigrationId] FROM (SELECT TOP (2) [Extent1].[MigrationId] AS [MigrationId]
                FROM [Shared].[__MigrationHistory] AS [Extent1] ORDER BY [Extent1].[MigrationId] ASC) AS [Project1] ORDER BY [Project1].[MigrationId] DESC"
));
            Assert.Equal(new byte[] { 0x1F, 0x8B }, Query("SELECT [Model] FROM [Shared].[__MigrationHistory] WHERE [MigrationId] = N'1_A'"));
            Run("DELETE [Shared].[__MigrationHistory]\nWHERE ([MigrationId] = N'2_B')\nDROP INDEX [IX_EnName] ON [Shared].[SLKP_T]\nALTER TABLE [Shared].[SLKP_T] DROP CONSTRAINT [FK_T]");
            Assert.Equal(1L, Query("SELECT COUNT(*) FROM [Shared].[__MigrationHistory]"));
        }

        [Fact]
        public void JoinsWithDeferredOnClausesAndConditionalInsertsRun()
        {
            Run(@"CREATE TABLE [Finance].[Payment] (ID int); CREATE TABLE [Finance].[Direct] (ID int, VisitID int); CREATE TABLE [Finance].[Visit] (PaymentId int, VisitId int)
                  INSERT INTO [Finance].[Payment] VALUES (1), (2); INSERT INTO [Finance].[Direct] VALUES (2, 20); INSERT INTO [Finance].[Visit] VALUES (1, 10)");
            Assert.Equal(330L, Query(@"SELECT SUM(p.ID * 100 + CASE WHEN pvm.VisitId is null then direct.VisitID else pvm.VisitId end)
                FROM Finance.Direct as direct RIGHT OUTER JOIN
                     Finance.Payment as p LEFT OUTER JOIN Finance.Visit AS pvm
                     ON p.ID = pvm.PaymentId ON direct.ID = p.ID"));
            const string seed = "IF NOT EXISTS (SELECT * FROM Finance.Payment WHERE [ID] = 3)\nBEGIN\ninsert into Finance.Payment (ID) values (3)\nEND";
            Run(seed);
            Run(seed);
            Assert.Equal(3L, Query("SELECT COUNT(*) FROM [Finance].[Payment]"));
            Assert.Throws<NotSupportedException>(() => Run("IF 1 = 1 BEGIN UPDATE Finance.Payment SET ID = 4 END"));
        }

        public void Dispose()
        {
            _connection.Dispose();
        }
    }
}
