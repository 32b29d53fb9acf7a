/*
 * Redefines Shared.VW_Billing_PatientTransaction so the validity flag is computed instead of
 * passed through. Up replaces the raw Invalid column with an IsValidBillingState bit that is its
 * inverse. Down puts back the body that exposes Invalid unchanged as InValidBillingState. Every
 * other column, the joins and the filter on non-deleted rows are the same in both bodies. Rolling
 * back therefore leaves the view as Billing_Alter_VW_Billing_PatientTransaction's Up left it,
 * which its Id timestamp places earlier in the history.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Billing_VM_AlterPatientTransaction : DbMigration
    {
        /// <summary>
        /// Both bodies restate the full column list. A column added to this view by any migration
        /// has to be carried into each later ALTER VIEW body, or it is lost when that body runs.
        /// </summary>
        public override void Up()
        {
            // The CASE maps Invalid = 1 to 0 (False) and every other value to 1 (True). A NULL
            // Invalid compares as unknown, falls to ELSE and reads as valid, so only rows flagged
            // 1 come out invalid: Invalid values 1, 0 and NULL give IsValidBillingState 0, 1 and
            // 1. Casting the strings 'False' and 'True' to bit yields 0 and 1. Amounts are still
            // wrapped in ISNULL(...,0) and rounded to DECIMAL(18,2), so NULL money reads as 0.00.
            Sql(@"ALTER VIEW [Shared].[VW_Billing_PatientTransaction]
		  	AS 
		   SELECT [PatientTransaction].[ID] as BillingTransactionId
		   ,[VisitServiceID]
		   ,CAST(ISNULL([Price],0) AS DECIMAL (18,2)) as [Price]
		   ,CAST(ISNULL([PatientShare],0) AS DECIMAL (18,2)) as [PatientShare]
		   ,CAST(ISNULL([CompanyShare],0) AS DECIMAL (18,2)) as [CompanyShare]
		  --, [Invalid] as InValidBillingState 
		   ,CASE WHEN [Invalid] = 1 THEN CAST('False' AS bit) ELSE  CAST('True' AS bit) END as IsValidBillingState 
		   ,[StatusCode] as BillingInvalidReasonID
		   ,[MessageResult] as MessageResult
		   ,[CoverLetterID] as AuthorizationLetterId
		   ,CoverLetter.CoverLetterContractorCode as CoverLetterContractorCode
		   ,CoverLetter.ContractorIssuanceDate
		   ,CoverLetter.ValidityPeriodValue --[AuthorizationExpireDate]
		   ,CoverLetter.TimeUnitID
		   ,TimeUnit.EnName as TimeUnitEnName
		   ,TimeUnit.ArName  as TimeUnitArName
		   , CAST(ISNULL([ContractVisitLimit],0) AS DECIMAL (18,2)) as [ContractVisitLimit]
		   ,CAST(ISNULL([PatientTransactionDetail].CoveredPriceBeforeDiscount ,0) AS DECIMAL (18,2)) as [CoveredPriceBeforeDiscount]
		   ,CAST(ISNULL([CoveredPatientShare],0) AS DECIMAL (18,2)) as [CoveredPatientShare] 
		   ,CAST(ISNULL([CoveredCompanyDiscount],0) AS DECIMAL (18,2)) as[CoveredCompanyDiscount]
		   ,CAST(ISNULL([NotCoveredCompanyDiscount],0) AS DECIMAL (18,2)) as [NotCoveredCompanyDiscount] 
		   ,CAST(ISNULL([InsuredPriceBeforeDiscount],0) AS DECIMAL (18,2)) as [InsuredPriceBeforeDiscount] 
		  , CAST(ISNULL([PatientTransactionDetail].PriceBeforeDiscount,0) AS DECIMAL (18,2)) as [PriceBeforeDiscount] 
		  ,[PatientPackageID]
		  ,CAST(ISNULL([Inquantity],0) AS DECIMAL (18,2)) as [InPackageQuantity] 
		  ,CAST(ISNULL([PackageShare] ,0) AS DECIMAL (18,2)) as [PackageShare] 
		  ,CAST(ISNULL([PackageDiscount] ,0) AS DECIMAL (18,2)) as [PackageDiscount]
		  ,[PatientTransactionDetail].ApprovalStatus as ApprovalLetterStatusID
		  ,CAST(ISNULL([CompanyDiscountAmount] ,0) AS DECIMAL (18,2)) as [CompanyDiscountAmount]
		  ,[PatientTransactionDetail].ShowInAuthorizationScreen as ShowinAuthorization
		  ,[IsNeedApprovalFromRequest] as [NeedApproval] 
		 ,[PatientTransactionDetail].IsApprovedProduct as IsApproved
		 ,[PatientTransactionDetail].IsNeedApproval
		 ,CAST(ISNULL([CompanyDiscount] ,0) AS DECIMAL (18,2)) as [CompanyDiscount]
        FROM [Billing].[PatientTransaction] as [PatientTransaction]
        JOIN [Billing].[PatientTransactionDetail] as [PatientTransactionDetail]
        ON [PatientTransactionDetail].ID = [PatientTransaction].ID
        LEFT JOIN [Billing].[CoverLetter] as CoverLetter
        ON CoverLetter.ID = PatientTransaction.CoverLetterID
        LEFT JOIN [Billing].[SLKP_TimeUnit] as TimeUnit
        ON TimeUnit.ID = CoverLetter.TimeUnitID 
         WHERE [PatientTransaction].IsDeleted = 0 ");
        }
        
        /// <summary>
        /// Rolling back reinstates the pass-through alias. Readers that expect the computed
        /// IsValidBillingState column no longer find it and must read InValidBillingState, where 1
        /// means invalid.
        /// </summary>
        public override void Down()
        {
            // This body differs from Up only in the validity column. The inner JOIN to the detail
            // row, the optional cover letter and time unit joins, and the IsDeleted = 0 filter
            // stay as they are.
            Sql(@"ALTER VIEW [Shared].[VW_Billing_PatientTransaction]
		  	AS 
		   SELECT [PatientTransaction].[ID] as BillingTransactionId
		   ,[VisitServiceID]
		   ,CAST(ISNULL([Price],0) AS DECIMAL (18,2)) as [Price]
		   ,CAST(ISNULL([PatientShare],0) AS DECIMAL (18,2)) as [PatientShare]
		   ,CAST(ISNULL([CompanyShare],0) AS DECIMAL (18,2)) as [CompanyShare]
		  , [Invalid] as InValidBillingState 
		   --,CASE WHEN [Invalid] = 1 THEN CAST('False' AS bit) ELSE  CAST('True' AS bit) END as IsValidBillingState 
		   ,[StatusCode] as BillingInvalidReasonID
		   ,[MessageResult] as MessageResult
		   ,[CoverLetterID] as AuthorizationLetterId
		   ,CoverLetter.CoverLetterContractorCode as CoverLetterContractorCode
		   ,CoverLetter.ContractorIssuanceDate
		   ,CoverLetter.ValidityPeriodValue --[AuthorizationExpireDate]
		   ,CoverLetter.TimeUnitID
		   ,TimeUnit.EnName as TimeUnitEnName
		   ,TimeUnit.ArName  as TimeUnitArName
		   , CAST(ISNULL([ContractVisitLimit],0) AS DECIMAL (18,2)) as [ContractVisitLimit]
		   ,CAST(ISNULL([PatientTransactionDetail].CoveredPriceBeforeDiscount ,0) AS DECIMAL (18,2)) as [CoveredPriceBeforeDiscount]
		   ,CAST(ISNULL([CoveredPatientShare],0) AS DECIMAL (18,2)) as [CoveredPatientShare] 
		   ,CAST(ISNULL([CoveredCompanyDiscount],0) AS DECIMAL (18,2)) as[CoveredCompanyDiscount]
		   ,CAST(ISNULL([NotCoveredCompanyDiscount],0) AS DECIMAL (18,2)) as [NotCoveredCompanyDiscount] 
		   ,CAST(ISNULL([InsuredPriceBeforeDiscount],0) AS DECIMAL (18,2)) as [InsuredPriceBeforeDiscount] 
		  , CAST(ISNULL([PatientTransactionDetail].PriceBeforeDiscount,0) AS DECIMAL (18,2)) as [PriceBeforeDiscount] 
		  ,[PatientPackageID]
		  ,CAST(ISNULL([Inquantity],0) AS DECIMAL (18,2)) as [InPackageQuantity] 
		  ,CAST(ISNULL([PackageShare] ,0) AS DECIMAL (18,2)) as [PackageShare] 
		  ,CAST(ISNULL([PackageDiscount] ,0) AS DECIMAL (18,2)) as [PackageDiscount]
		  ,[PatientTransactionDetail].ApprovalStatus as ApprovalLetterStatusID
		  ,CAST(ISNULL([CompanyDiscountAmount] ,0) AS DECIMAL (18,2)) as [CompanyDiscountAmount]
		  ,[PatientTransactionDetail].ShowInAuthorizationScreen as ShowinAuthorization
		  ,[IsNeedApprovalFromRequest] as [NeedApproval] 
		 ,[PatientTransactionDetail].IsApprovedProduct as IsApproved
		 ,[PatientTransactionDetail].IsNeedApproval
		 ,CAST(ISNULL([CompanyDiscount] ,0) AS DECIMAL (18,2)) as [CompanyDiscount]
        FROM [Billing].[PatientTransaction] as [PatientTransaction]
        JOIN [Billing].[PatientTransactionDetail] as [PatientTransactionDetail]
        ON [PatientTransactionDetail].ID = [PatientTransaction].ID
        LEFT JOIN [Billing].[CoverLetter] as CoverLetter
        ON CoverLetter.ID = PatientTransaction.CoverLetterID
        LEFT JOIN [Billing].[SLKP_TimeUnit] as TimeUnit
        ON TimeUnit.ID = CoverLetter.TimeUnitID 
         WHERE [PatientTransaction].IsDeleted = 0 ");
        }
    }
}
