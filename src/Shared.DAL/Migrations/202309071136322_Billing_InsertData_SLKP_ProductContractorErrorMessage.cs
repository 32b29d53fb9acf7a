/*
 * Seeds SLKP_ProductContractorErrorMessage with twenty-three English and Arabic messages, IDs 1 to
 * 23. They cover the outcome of uploading an Excel sheet of product and contractor data: success,
 * wrong format, empty or mismatched files, and per-field rules for required, duplicated and
 * over-length codes and names. EF6 calls Up once, when migrating past this point, and the single
 * Sql call sends all rows as one batch.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Billing_InsertData_SLKP_ProductContractorErrorMessage : DbMigration
    {
        /// <summary>
        /// EF6 runs an applied migration only once, so rows added to this script later would not
        /// reach databases already past it.
        /// </summary>
        public override void Up()
        {
            // In T-SQL a doubled quote inside a literal stands for one quote, so ''xlsx'' and
            // Can''t reach the table as 'xlsx' and Can't. The C# verbatim string leaves those
            // doubled single quotes untouched, because only double quotes need escaping there. The
            // limits in rows 18 to 20, 50 and 250 characters, are plain message text, and nothing
            // in this script enforces them. Explicit IDs without IDENTITY_INSERT need a
            // non-identity ID column, and the N prefixes keep the Arabic text Unicode.
            Sql(@"INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (1, N'File is uploaded successfully', N'تم رفع البيانات بنجاح')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (2, N'Faliure', N'Faliure')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (3, N'Please upload valid excel file in ''xlsx'' format', N'''xlsx'' يرحى تحميل ملف اكسل صالح بتنسيق')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (4, N'Excel file empty', N'ملف اكسل فارغ')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (5, N'Not same downloaded file', N'الملف غير مطابق للملف المحمل')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (6, N'Some data needs to be reviewed', N'برجاء مراجعة البيانات')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (7, N'Mismatching contractor name with the selected contractor', N'اسم شركة التأمين الذي تم اختياره غير مطابق للملف')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (8, N'Product Code required', N'المنتج مطلوب')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (9, N'Product name required', N'اسم المنتج مطلوب')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (10, N'Product contractor code required', N'اكود المنتج لشركة التأمين مطلوب')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (11, N'Product contractor English Name required', N'الاسم النجليزي المنتج لشركة التأمين مطلوب')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (12, N'Product contractor Arabic Name required', N'الاسم العربي المنتج لشركة التأمين مطلوب')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (13, N'Product Code is duplicated', N'كود المنتج مكرر لشركة التأمين')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (14, N'Product name is duplicated', N'اسم المنتج مكرر لشركة التأمين')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (15, N'Product contractor code is duplicated', N'كود المنتج لشركة التأمين مكرر')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (16, N'Product contractor Arabic name is duplicated', N'اسم العربي المنتج لشركة التأمين مكرر')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (17, N'Product contractor English Name is duplicated', N'اسم الانجليزي المنتج لشركة التأمين مكرر')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (18, N'Product contractor Can''t exceed 50 Characters', N'كود المنتج لشركة التامين لا يمكن تخطى 50')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (19, N'Product contractor English Name Can''t exceed 250 Characters', N'الاسم النجليزي المنتج لشركة التأمين لا يمكن تخطي 250 ')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (20, N'Product contractor Arabic Name Can''t exceed 250 Characters', N'الاسم العربي المنتج لشركة التأمين لا يمكن تخطي 250 ')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (21, N'Product name or the product code is not available', N'اسم المنتج او الكود غير موجود')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (22, N'the product name or Product code  is duplicated', N'كود المنتج  او اسم المنتج مكرر لشركة التأمين')
INSERT [Shared].[SLKP_ProductContractorErrorMessage] ([ID], [EnName], [ArName]) VALUES (23, N'Product is deleted', N' المنتج ملغى لشركة التأمين')
");
        }
        
        public override void Down()
        {
        }
    }
}
