/*
 * Seeds the Shared.SLKP_ProductClassification lookup table with twelve rows. Each row pairs a
 * fixed ID with an English and an Arabic name. EF6 runs Up once, when the database is migrated
 * past this point, and orders and records the run by the Id from the metadata half of this partial
 * class.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class SC_InsertData_SLKP_ProductClassification : DbMigration
    {
        public override void Up()
        {
            // IDs 1 to 12 are given as literals without IDENTITY_INSERT, so this works only if ID
            // is not an identity column. The N prefix makes each literal Unicode, which keeps the
            // Arabic text intact.
            Sql(@"INSERT [Shared].[SLKP_ProductClassification] ([ID], [EnName], [ArName]) VALUES (1, N'Medication', N'الأدوية')
INSERT [Shared].[SLKP_ProductClassification] ([ID], [EnName], [ArName]) VALUES (2, N'Medical Consumables', N'المستهلكات الطبية')
INSERT [Shared].[SLKP_ProductClassification] ([ID], [EnName], [ArName]) VALUES (3, N'Medical Services', N'الخدمات الطبية')
INSERT [Shared].[SLKP_ProductClassification] ([ID], [EnName], [ArName]) VALUES (4, N'Procedures', N'الإجراءات')
INSERT [Shared].[SLKP_ProductClassification] ([ID], [EnName], [ArName]) VALUES (5, N'LAB Services', N'خدمات المختبر')
INSERT [Shared].[SLKP_ProductClassification] ([ID], [EnName], [ArName]) VALUES (6, N'RAD Services', N'خدمات الأشعة')
INSERT [Shared].[SLKP_ProductClassification] ([ID], [EnName], [ArName]) VALUES (7, N'Other', N'أخرى')
INSERT [Shared].[SLKP_ProductClassification] ([ID], [EnName], [ArName]) VALUES (8, N'Packages', N'الباقات')
INSERT [Shared].[SLKP_ProductClassification] ([ID], [EnName], [ArName]) VALUES (9, N'Operations', N'العمليات')
INSERT [Shared].[SLKP_ProductClassification] ([ID], [EnName], [ArName]) VALUES (10, N'Blood Products', N'منتجات الدم')
INSERT [Shared].[SLKP_ProductClassification] ([ID], [EnName], [ArName]) VALUES (11, N'Microbiology', N'تحاليل المزرعة')
INSERT [Shared].[SLKP_ProductClassification] ([ID], [EnName], [ArName]) VALUES (12, N'Offers', N'العروض')

");
        }
        
        public override void Down()
        {
        }
    }
}
