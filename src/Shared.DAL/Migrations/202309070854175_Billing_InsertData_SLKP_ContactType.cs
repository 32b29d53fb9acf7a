/*
 * Seeds SLKP_ContactType with six contact channels, IDs 1 to 6: e-mail, mobile phone, home phone,
 * fax, Facebook and Twitter, each with English and Arabic names.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Billing_InsertData_SLKP_ContactType : DbMigration
    {
        public override void Up()
        {
            // IDs are literal values rather than generated ones, so every database this runs on
            // gets the same ID for each channel.
            Sql(@"INSERT [Shared].[SLKP_ContactType] ([ID], [EnName], [ArName]) VALUES (1, N'E-mail ', N'البريد الإلكتروني')
INSERT [Shared].[SLKP_ContactType] ([ID], [EnName], [ArName]) VALUES (2, N'Mobile Phone', N'الهاتف الجوال')
INSERT [Shared].[SLKP_ContactType] ([ID], [EnName], [ArName]) VALUES (3, N'Home Phone', N'هاتف المنزل')
INSERT [Shared].[SLKP_ContactType] ([ID], [EnName], [ArName]) VALUES (4, N'Fax', N'الفاكس')
INSERT [Shared].[SLKP_ContactType] ([ID], [EnName], [ArName]) VALUES (5, N'Facebook Account', N'حساب الفيسبوك')
INSERT [Shared].[SLKP_ContactType] ([ID], [EnName], [ArName]) VALUES (6, N'Twitter Account', N'حساب تويتر')


");
        }
        
        public override void Down()
        {
        }
    }
}
