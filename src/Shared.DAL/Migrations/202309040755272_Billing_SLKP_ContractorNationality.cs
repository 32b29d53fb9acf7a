/*
 * Creates the Shared.SLKP_ContractorNationality lookup table when applied and drops it when
 * reverted.
 */
namespace HMIS.Shared.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Billing_SLKP_ContractorNationality : DbMigration
    {
        public override void Up()
        {
            // Without an identity setting, the database never generates ID values, so seed data
            // and inserts must provide them; names are optional.
            CreateTable(
                "Shared.SLKP_ContractorNationality",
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
            // Reverting discards every stored nationality row.
            DropTable("Shared.SLKP_ContractorNationality");
        }
    }
}
