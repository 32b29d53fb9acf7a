/*
 * Creates the Shared.SLKP_BMI_Status lookup table with Arabic and English names and drops it on
 * rollback.
 */
namespace HMIS.Shared.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Create_SLKP_BMI_Status : DbMigration
    {
        public override void Up()
        {
            // ID is a non-identity integer key, so inserts must provide unique ID values.
            CreateTable(
                "Shared.SLKP_BMI_Status",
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
            DropTable("Shared.SLKP_BMI_Status");
        }
    }
}
