/*
 * Adds a view that collapses each visit's non-deleted problem card details into one row per
 * VisitID. The row holds comma-separated diagnosis codes and names, split into primary and
 * secondary, plus the earliest card time. Down drops the view.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Add_View_VW_PatPrlm_VisitDiagnosisWithType : DbMigration
    {
        public override void Up()
        {
            // Each CASE yields null for rows of the other type, and STRING_AGG skips nulls.
            // ProblemTypeID 2 therefore feeds only the Primary columns and 1 only the Secondary
            // columns. For example, codes A and B of type 2 and C of type 1 give "A,B" (in no set
            // order) and "C". A visit with no type 1 rows gets null Secondary columns. The "<> 1"
            // tests exclude rows that are deleted or whose IsDeleted is null.
            Sql(@"
                CREATE VIEW [Shared].[VW_PatPrlm_VisitDiagnosisWithType] AS
                SELECT PC.VisitID, 
		                STRING_AGG(CASE WHEN ProblemTypeID = 2 THEN PCD.ICDDiagnoseCode END, ',') AS PrimaryDiagnoseCodes, 
		                STRING_AGG(CASE WHEN ProblemTypeID = 2 THEN PCD.ICDDiagnoseName END, ',') AS PrimaryDiagnoseNames,
		                STRING_AGG(CASE WHEN ProblemTypeID = 1 THEN PCD.ICDDiagnoseCode END, ',') AS SecondaryDiagnoseCodes,
		                STRING_AGG(CASE WHEN ProblemTypeID = 1 THEN PCD.ICDDiagnoseName END, ',') AS SecondaryDiagnoseNames,
		                MIN(PC.AddedDateTime) AS AddedDateTime
	                FROM        PatPrlm.ProblemCardDetail AS PCD INNER JOIN
				                PatPrlm.ProblemCard AS PC ON PCD.ProblemCardID = PC.ID
	                WHERE     (PCD.IsDeleted <> 1) AND (PC.IsDeleted <> 1)
	                GROUP BY PC.VisitID
                ");
        }
        
        public override void Down()
        {
            // There is no existence check, so Down expects the view that Up created to still be
            // present.
            Sql(@"DROP VIEW [Shared].[VW_PatPrlm_VisitDiagnosisWithType]");
        }
    }
}
