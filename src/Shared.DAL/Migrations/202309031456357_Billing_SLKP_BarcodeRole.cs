/*
 * Migration that adds the Shared.SLKP_BarcodeRole lookup table, keyed by an integer ID with
 * English and Arabic names; Down drops the table.
 */
namespace HMIS.Shared.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Billing_SLKP_BarcodeRole : DbMigration
    {
        public override void Up()
        {
            // The key is not identity-generated, so seed or insert code must give each row a
            // unique ID.
            CreateTable(
                "Shared.SLKP_BarcodeRole",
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
            DropTable("Shared.SLKP_BarcodeRole");
        }
    }
}
