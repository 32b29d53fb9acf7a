/*
 * Creates the Shared.SLKP_Status lookup table on upgrade and drops it on rollback.
 */
namespace HMIS.Shared.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Billing_SLKP_Status : DbMigration
    {
        public override void Up()
        {
            // The key is not an identity column, so each inserted row must supply its own ID.
            CreateTable(
                "Shared.SLKP_Status",
                c => new
                    {
                        ID = c.Int(nullable: false),
                        ArName = c.String(),
                        EnName = c.String(),
                    })
                .PrimaryKey(t => t.ID);
        }
        
        public override void Down()
        {
            DropTable("Shared.SLKP_Status");
        }
    }
}
