/*
 * Fills SLKP_BillingEngineStatusCode with forty status rows, IDs 1 to 40. Each row carries a
 * code-style Name plus English and Arabic display text. Unlike the other lookup tables seeded
 * here, this one has Name, DisplayEnName and DisplayArName columns instead of EnName and ArName,
 * so the identifier and the text shown to users are stored apart. EF6 calls Up once, when
 * migrating past this point, and records the migration Id supplied by the metadata half of the
 * partial class. The rows cover product, contract, contractor, insurance card, cover letter and
 * package outcomes, and ID 13 is the Valid case.
 */
namespace HMIS.Shared.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Billing_InsertData_SLKP_BillingEngineStatusCode : DbMigration
    {
        /// <summary>
        /// Up makes a single Sql call, so all forty INSERTs go to the server as one batch. Sql is
        /// called without suppressTransaction, so the batch runs inside the transaction EF uses for
        /// the migration, and a failing row aborts the migration as a whole.
        /// </summary>
        public override void Up()
        {
            // Every INSERT names its columns, so any other non-nullable column without a default
            // would make these rows fail. ID is given explicitly without IDENTITY_INSERT, so ID
            // must not be an identity column. The N prefix makes each literal Unicode, so the
            // Arabic text is not narrowed on the way in. Name and display text can differ: ID 17
            // has Name ExpiredContract but DisplayEnName Contract Expired, and ID 4,
            // ConfigurationNotFound, displays only as Error!. There is no existence check, so
            // running the script again repeats the rows, or fails if ID is a key.
            Sql(@"
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (1, N'ProductNotPriced ', N'Product  Not Priced', N'المنتج غير مسعر')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (2, N'ProductNotFound ', N'Product Not Found', N'المنتج غير موجود')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (3, N'ProductTypeNotFound ', N'Product Type Not Found', N'نوع المنتج غير موجود')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (4, N'ConfigurationNotFound ', N'Error!', N'خطأ')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (5, N'NotImplemented ', N'Product Not used', N'المنتج غير مستخدم')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (6, N'InvalidRequest ', N'Invalid Request', N'خطأ فى الطلب')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (7, N'InvalidQuanity ', N'No Quantity', N'لا يوجد كمية')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (8, N'ProductUOMNotfound ', N'No unit of measure', N'لا يوجد وحدة قياس')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (9, N'ContractNotFound', N'No Contract  found', N'لا يوجد عقد')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (10, N'ContractorClientNotFound', N'No Contractor Client', N'شركة تأمين  غير موجودة')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (11, N'SuspendedContractor', N'Contractor Error', N'خطأ فى بيانات المتعاقد')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (12, N'UnExpectedError ', N'Unexpected Error', N'خطأ غير متوقع')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (13, N'Valid ', N'Valid Transaction', N'معاملة صالحة')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (14, N'SuspendedContractorClient', N'Suspended Contractor', N'شركة تأمين معلقة')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (15, N'SuspendedPatient', N'Patient is Suspended', N'المريض معلق')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (16, N'SuspendedContract', N'Contract is Suspended', N'العقد معلق')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (17, N'ExpiredContract', N'Contract Expired', N'العقد منتهي')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (18, N'InsuranceCardNotFound', N'Insurance card not found', N'كارت التأمين غير موجود')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (19, N'InvalidPriceList', N'Invalid Price List', N'قائمة الأسعار غير صحيحة')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (20, N'ExpiredInsuranceCard', N'Insurance card Expired', N'كارت التأمين منتهي')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (21, N'InvalidInsuranceCard', N'Invalid Insurance Card', N'كارت التأمين غير صحيح')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (22, N'ContractorNotFound', N'No Contractor', N'لا يوجد شركة تعاقد')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (23, N'InvalidContract', N'Invalid Contract', N'العقد غير صالح')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (24, N'MismatchingInsuranceCard', N'Mismatching Insurance Card', N'كارت التأمين')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (25, N'CoverLetterNotFound', N'No Cover letter Found', N'لا يوجد موافقة')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (26, N'InvalidCoverLetter', N'Invalid Cover letter', N'الموافقة غير صالحة')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (27, N'ExpiredCoverLetter', N'Cover letter Expired', N'الموافقة منتهية')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (28, N'MismatchingCoverLetterContractor', N'Wrong Cover Letter Contractor', N'خطأ فى الموافقة')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (29, N'MismatchingCoverLetterPatient', N'Wrong patient Cover letter', N'خطأ فى الموافقة الخاصة بالمريض')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (30, N'InvalidCoverLetterRemainingQuantity', N'Remaining Quantity invalid', N'الكمية المتبقية  في الباقة غير صالحة')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (31, N'InvalidTransactionID', N'wrong Transaction', N'معاملة خاطئة')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (32, N'Invalid AccomodationService', N'No Accomodation Class', N'لا يوجد درجة إقامة')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (33, N'PackageConsumed', N'Package Consumed', N'الباقة استهلكت')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (34, N'PackageExpired', N'Package Expired', N'الباقة منتهية')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (35, N'PackageMustBeConsumedInSameVisit', N'Package must be consumed in same visit', N'يجب استخدام الباقة فى نفس  زيارة')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (36, N'PackageNotFound', N'No Package found', N'لا يوجد باقة')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (37, N'CantEditPackage', N'Package can not be edited', N'لا يمكن تعديل الباقة')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (38, N'CantCancelPackage', N'Package can not be cancelled', N'لا يمكن إالغاء الباقة')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (39, N'ProductBillingGroupNotFound', N'This Service  has no Billing Group', N'الخدمة غير موجودة في مجموعة مالية')
INSERT [Shared].[SLKP_BillingEngineStatusCode] ([ID], [Name], [DisplayEnName], [DisplayArName]) VALUES (40, N'MismatchSalesUOM', N'Mismatch Sales UOM', N'عدم توافق وحدة القياس الخاصة بالبيع')

");
        }
        
        public override void Down()
        {
        }
    }
}
