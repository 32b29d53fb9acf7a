/*
 * Seeds SLKP_BarcodeRole with four rows, IDs 1 to 4, naming the latest, oldest, highest and lowest
 * barcode price in English and Arabic.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Billing_InsertData_SLKP_BarcodeRole : DbMigration
    {
        public override void Up()
        {
            // Each INSERT names its columns, so the table's column order does not matter.
            Sql(@"INSERT [Shared].[SLKP_BarcodeRole] ([ID], [EnName], [ArName]) VALUES (1, N'Latest Barcode Price', N'أحدث سعر للباركود')
INSERT [Shared].[SLKP_BarcodeRole] ([ID], [EnName], [ArName]) VALUES (2, N'Oldest Barcode Price', N'أقدم سعر للباركود')
INSERT [Shared].[SLKP_BarcodeRole] ([ID], [EnName], [ArName]) VALUES (3, N'highest Barcode Price', N'أعلى سعر للباركود')
INSERT [Shared].[SLKP_BarcodeRole] ([ID], [EnName], [ArName]) VALUES (4, N'lowest Barcode Price', N'أدنى سعر للباركود')


");
        }
        
        public override void Down()
        {
        }
    }
}
