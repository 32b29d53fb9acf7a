namespace HMIS.Shared.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class PMGT_SLKP_MedicationType : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(PMGT_SLKP_MedicationType));

        string IMigrationMetadata.Id
        {
            get { return "202309070702567_PMGT_SLKP_MedicationType"; }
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
            CreateTable(
                "Shared.SLKP_MedicationType",
                c => new
                    {
                        ID = c.Int(nullable: false),
                        EnName = c.String(),
                        ArName = c.String(),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        public override void Down()
        {
            DropTable("Shared.SLKP_MedicationType");
        }
    }
}
