namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class Fix_VW_PatPrlm_VisitDiagnosis_IsDeleted : DbMigration, IMigrationMetadata
    {
        string IMigrationMetadata.Id
        {
            get { return "202311010849194_Fix_VW_PatPrlm_VisitDiagnosis_IsDeleted"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Up()
        {
            Sql(@"
           IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_PatPrlm_VisitDiagnosis' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_PatPrlm_VisitDiagnosis]
END
");

            Sql(@"
                CREATE VIEW [Shared].[VW_PatPrlm_VisitDiagnosis]
                AS
                SELECT  PC.VisitID,
                        STRING_AGG(PCD.ICDDiagnoseID, ',') AS ICDDiagnoseIDs,
                        STRING_AGG(PCD.ICDDiagnoseName, ',') AS ICDDiagnoseNames
                FROM    PatPrlm.ProblemCardDetail AS PCD INNER JOIN

                        PatPrlm.ProblemCard AS PC ON PCD.ProblemCardID = PC.ID

                        WHERE PCD.IsDeleted <> 1 AND PC.IsDeleted <> 1
                GROUP BY PC.VisitID");
        }
        
        public override void Down()
        {
        }
        private readonly ResourceManager Resources = new ResourceManager(typeof(Fix_VW_PatPrlm_VisitDiagnosis_IsDeleted));
    }
}
