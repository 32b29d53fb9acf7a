/*
 * Redefines Shared.VW_Billing_PatientTransaction. Each non-deleted billing transaction is listed
 * with its detail row's amounts and approval flags, plus its cover letter's code, issue date,
 * validity period and time unit.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public sealed partial class Billing_Alter_VW_Billing_PatientTransaction_addCoverLetterCode : DbMigration
    {
        public override void Up()
        {
            // The detail row is matched on the same ID as the transaction, so the two tables share
            // one key. CoverLetter and TimeUnit are left joins: a transaction with no cover
            // letter, or a letter with no time unit, still appears with those columns null. Many
            // columns are renamed, and callers read the aliases rather than the table column
            // names.
            Sql(@"ALTER VIEW [Shared].[VW_Billing_PatientTransaction]
AS
SELECT [PatientTransaction].[ID] as BillingTransactionId
      ,[VisitServiceID]
	  ,[Price]
      ,[PatientShare]
      ,[CompanyShare]
	  ,[MessageResult] as BillingInvalidReason
	  ,[Invalid] as IsValidBillingState
	  ,[CoverLetterID] as AuthorizationLetterId
	  ,CoverLetter.Code as CoverLetterCode
	  ,CoverLetter.ContractorIssuanceDate
	  ,CoverLetter.ValidityPeriodValue --[AuthorizationExpireDate]
	   ,CoverLetter.TimeUnitID
	   ,TimeUnit.EnName as TimeUnitEnName
	   ,TimeUnit.ArName  as TimeUnitArName
	  ,[ContractVisitLimit]
	  ,[PatientTransactionDetail].CoveredPriceBeforeDiscount
	  ,[CoveredPatientShare]
	  ,[CoveredCompanyDiscount]
	  ,[NotCoveredCompanyDiscount]
      ,[InsuredPriceBeforeDiscount]
     ,[PatientTransactionDetail].PriceBeforeDiscount
	 ,[PatientPackageID]
	 ,[Inquantity] as [InPackageQuantity]
	 ,[PackageShare]
	 ,[PackageDiscount]
	 ,[PatientTransactionDetail].ApprovalStatus as ApprovalLetterStatusID
	 ,[CompanyDiscountAmount]
	 ,[PatientTransactionDetail].ShowInAuthorizationScreen as ShowinAuthorization
	 ,[IsNeedApprovalFromRequest] as [NeedApproval] 
	,[PatientTransactionDetail].IsApprovedProduct as IsApproved
	,[CompanyDiscount]
  FROM [Billing].[PatientTransaction] as [PatientTransaction]
  JOIN [Billing].[PatientTransactionDetail] as [PatientTransactionDetail]
  ON [PatientTransactionDetail].ID = [PatientTransaction].ID
    LEFT JOIN [Billing].[CoverLetter] as CoverLetter
  ON CoverLetter.ID = PatientTransaction.CoverLetterID

      LEFT JOIN [Billing].[SLKP_TimeUnit] as TimeUnit
  ON TimeUnit.ID = CoverLetter.TimeUnitID 
    WHERE [PatientTransaction].IsDeleted = 0

");
        }
        
        /// <summary>
        /// Down is empty, so rolling this migration back leaves the view as Up left it.
        /// </summary>
        public override void Down()
        {
        }
    }
}
