/*
 * Applying creates the Shared.SLKP_EpisodeType lookup table, and reverting drops it.
 */
namespace HMIS.Shared.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Billing_SLKP_EpisodeType : DbMigration
    {
        public override void Up()
        {
            // The database does not generate ID, so inserts must set it; the two name columns are
            // optional strings.
            CreateTable(
                "Shared.SLKP_EpisodeType",
                c => new
                    {
                        ID = c.Int(nullable: false),
                        NameEN = c.String(),
                        NameAR = c.String(),
                    })
                .PrimaryKey(t => t.ID);
            
        }
        
        public override void Down()
        {
            // Any stored episode type rows are lost.
            DropTable("Shared.SLKP_EpisodeType");
        }
    }
}
