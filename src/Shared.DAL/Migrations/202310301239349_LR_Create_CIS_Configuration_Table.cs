namespace HMIS.Shared.Migrations
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class LR_Create_CIS_Configuration_Table : DbMigration, IMigrationMetadata
    {
        string IMigrationMetadata.Id
        {
            get { return "202310301239349_LR_Create_CIS_Configuration_Table"; }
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
                "Shared.CISConfigurations",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        InputMinBarCodeLength = c.Long(nullable: false),
                        CagetoryUOMTypeID = c.Long(nullable: false),
                        PostingAdjustmentWarehouseID = c.Long(nullable: false),
                        PostingAdjustmentAutometically = c.Boolean(),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        public override void Down()
        {
            DropTable("Shared.CISConfigurations");
        }

        private readonly ResourceManager Resources = new ResourceManager(typeof(LR_Create_CIS_Configuration_Table));
    }
}
