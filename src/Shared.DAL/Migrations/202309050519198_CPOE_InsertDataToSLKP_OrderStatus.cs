/*
 * Seeds the order status lookup with five fixed-ID statuses, each with English and Arabic names
 * and a hex display color; Down runs nothing.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class CPOE_InsertDataToSLKP_OrderStatus : DbMigration
    {
        public override void Up()
        {
            // Discontinued and Dismissed share the same color value.
            Sql(@"
            INSERT INTO[Shared].[SLKP_OrderStatus]
        ([ID],[OrderStatusNameEn],[Color],[OrderStatusNameAr])
VALUES
   (1,'Ordered', '#7a7a7a', N'طلبت'),
    (2,'Discontinued', '#fd0004', N'متوقف'),
    (3,'InProgress', '#fbad31', N'جارى'),
    (4,'Complete', '#3db3a3', N'مكتمل'),
    (5,'Dismissed', '#fd0004', N'تعليق');
");
        }
        
        public override void Down()
        {
        }
    }
}
