namespace HMIS.Shared.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class CPOE_CreateSLKP_OrderStatus : DbMigration
    {
        public override void Up()
        {
            CreateTable(
                "Shared.SLKP_OrderStatus",
                c => new
                    {
                        ID = c.Short(nullable: false),
                        Code = c.String(),
                        EnName = c.String(),
                        ArName = c.String(),
                    })
                .PrimaryKey(t => t.ID);
        }
        
        public override void Down()
        {
            DropTable("Shared.VW_OR_ReservationData");
            DropTable("Shared.SLKP_OrderStatus");
        }
    }
}
