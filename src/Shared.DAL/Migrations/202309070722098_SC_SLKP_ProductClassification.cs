namespace HMIS.Shared.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class SC_SLKP_ProductClassification : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(SC_SLKP_ProductClassification));

        string IMigrationMetadata.Id
        {
            get { return "202309070722098_SC_SLKP_ProductClassification"; }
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
                "Shared.SLKP_ProductClassification",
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
            DropTable("Shared.SLKP_ProductClassification");
        }
    }
}
