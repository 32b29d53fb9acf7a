namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class Alter_VW_HS_HospitalStructure : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        public override void Up()
        {
            Sql(@"

               ALTER VIEW [Shared].[VW_HS_HospitalStructure]
               AS
               SELECT 
                       ID,
               		   ArName,
               		   EnName, 
					   ParentID
               FROM  [HSM].[HospitalStructure]
               WHERE IsDeleted <>1 AND IsActive = 1


");
        }
        
        public override void Down()
        {
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "202310181045416_Alter_VW_HS_HospitalStructure"; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        private readonly global::System.Resources.ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(Alter_VW_HS_HospitalStructure));
    }
}
