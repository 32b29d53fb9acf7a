/*
 * Creates the Shared.SLKP_GateWay lookup table with an identity key and two name columns, and
 * drops it again in Down.
 */
namespace HMIS.Shared.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Billing_SLKP_GateWay : DbMigration
    {
        public override void Up()
        {
            // ID is generated by the database on insert. The name columns accept null and have no
            // length limit set.
            CreateTable(
                "Shared.SLKP_GateWay",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        ArName = c.String(),
                        EnName = c.String(),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        public override void Down()
        {
            // Undoes Up, discarding the table and every row in it.
            DropTable("Shared.SLKP_GateWay");
        }
    }
}
