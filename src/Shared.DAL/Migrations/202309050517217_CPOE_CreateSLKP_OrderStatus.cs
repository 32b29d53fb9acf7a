/*
 * Creates the Shared.SLKP_OrderStatus lookup table in Up and drops it again in Down.
 */
namespace HMIS.Shared.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class CPOE_CreateSLKP_OrderStatus : DbMigration
    {
        public override void Up()
        {
            // ID is a non-nullable short primary key with no identity setting, so inserts must
            // supply it. The English name, Arabic name and Color columns are nullable strings.
            CreateTable(
                "Shared.SLKP_OrderStatus",
                c => new
                    {
                        ID = c.Short(nullable: false),
                        OrderStatusNameEn = c.String(),
                        Color = c.String(),
                        OrderStatusNameAr = c.String(),
                    })
                .PrimaryKey(t => t.ID);
        }
        
        public override void Down()
        {
            DropTable("Shared.SLKP_OrderStatus");
        }
    }
}
