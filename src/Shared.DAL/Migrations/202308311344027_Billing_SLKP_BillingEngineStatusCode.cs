/*
 * Entity Framework migration that adds the Shared.SLKP_BillingEngineStatusCode lookup table, with
 * an integer key and three optional text columns; Down drops the table again.
 */
namespace HMIS.Shared.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Billing_SLKP_BillingEngineStatusCode : DbMigration
    {
        public override void Up()
        {
            // ID is not declared as an identity column, so each inserted row must supply its own
            // unique key.
            CreateTable(
                "Shared.SLKP_BillingEngineStatusCode",
                c => new
                    {
                        ID = c.Int(nullable: false),
                        Name = c.String(),
                        DisplayEnName = c.String(),
                        DisplayArName = c.String(),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        public override void Down()
        {
            DropTable("Shared.SLKP_BillingEngineStatusCode");
        }
    }
}
