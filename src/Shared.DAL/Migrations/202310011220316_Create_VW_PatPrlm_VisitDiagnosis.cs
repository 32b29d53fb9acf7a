/*
 * Adds Shared.VW_PatPrlm_VisitDiagnosis, which returns one row per VisitID with the ICD diagnosis
 * names from that visit's problem cards joined by commas.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    using System.CodeDom.Compiler;
    
    public sealed partial class Create_VW_PatPrlm_VisitDiagnosis : DbMigration
    {
        public override void Up()
        {
            // STRING_AGG needs SQL Server 2017 or later and skips null names. Without WITHIN GROUP
            // the order is not fixed, so names A and B may come back as A,B or B,A.
            Sql("\r\n                CREATE VIEW [Shared].[VW_PatPrlm_VisitDiagnosis]\r\n                AS\r\n                SELECT VisitID, STRING_AGG(PCD.[ICDDiagnoseName], ',') AS ICDDiagnoseNames FROM [PatPrlm].[ProblemCardDetail] PCD\r\n                INNER JOIN [PatPrlm].[ProblemCard] PC ON PCD.ProblemCardID = PC.ID\r\n                GROUP BY VisitID\r\n                ");
        }
        
        public override void Down()
        {
            Sql("\r\n                DROP VIEW [Shared].[VW_PatPrlm_VisitDiagnosis]\r\n                ");
        }
    }
}
