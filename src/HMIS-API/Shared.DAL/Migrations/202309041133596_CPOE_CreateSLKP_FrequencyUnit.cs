namespace HMIS.Shared.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class CPOE_CreateSLKP_FrequencyUnit : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "Shared.SLKP_FrequencyUnit",
                c => new
                    {
                        ID = c.Short(nullable: false),
                        ArName = c.String(),
                        EnName = c.String(),
                        FrequencyValue = c.Short(nullable: false),
                        ArAbbreviation = c.String(),
                        EnAbbreviation = c.String(),
                        DailyFrequencyQuantity = c.Decimal(nullable: false, precision: 18, scale: 2),
                        MonthlyFrequencyQuantity = c.Decimal(nullable: false, precision: 18, scale: 2),
                    })
                .PrimaryKey(t => t.ID);
        }
        
        public override void Down()
        {
            DropTable("Shared.SLKP_FrequencyUnit");
        }
    }
}
