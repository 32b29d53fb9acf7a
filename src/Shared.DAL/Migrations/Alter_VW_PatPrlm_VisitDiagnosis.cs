namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class Alter_VW_PatPrlm_VisitDiagnosis : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        public override void Up()
        {
            Sql(@"
                ALTER VIEW [Shared].[VW_PatPrlm_VisitDiagnosis]
                AS
                SELECT  PC.VisitID, 
		                STRING_AGG(PCD.ICDDiagnoseID, ',') AS ICDDiagnoseIDs, 
		                STRING_AGG(PCD.ICDDiagnoseName, ',') AS ICDDiagnoseNames
                FROM    PatPrlm.ProblemCardDetail AS PCD INNER JOIN
		                PatPrlm.ProblemCard AS PC ON PCD.ProblemCardID = PC.ID
                GROUP BY PC.VisitID
                ");
        }
        
        public override void Down()
        {
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "202310151004136_Alter_VW_PatPrlm_VisitDiagnosis"; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        private readonly global::System.Resources.ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(Alter_VW_PatPrlm_VisitDiagnosis));
    }
}
