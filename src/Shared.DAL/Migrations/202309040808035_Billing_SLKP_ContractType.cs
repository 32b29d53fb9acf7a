/*
 * Applying adds the Shared.SLKP_ContractType lookup table, and reverting removes it again.
 */
namespace HMIS.Shared.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Billing_SLKP_ContractType : DbMigration
    {
        public override void Up()
        {
            // ID is a plain non-null key with no identity, so callers choose the values; both name
            // columns are nullable strings.
            CreateTable(
                "Shared.SLKP_ContractType",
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
            // Dropping the table removes its rows too.
            DropTable("Shared.SLKP_ContractType");
        }
    }
}
