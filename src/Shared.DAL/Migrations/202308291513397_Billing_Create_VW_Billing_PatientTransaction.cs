/*
 * Recreates Shared.VW_Billing_PatientTransaction, which exposes each patient transaction's prices,
 * shares, discounts, package and approval fields, and cover letter details. Several columns get
 * new names, for example ID as BillingTransactionId and CoverLetterID as AuthorizationLetterId.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Billing_Create_VW_Billing_PatientTransaction : DbMigration
    {
        public override void Up()
        {
            Sql(@"
           IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Billing_PatientTransaction' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_Billing_PatientTransaction]
END
");
            // PatientTransactionDetail is joined with an inner JOIN on its own ID equal to the
            // transaction ID, so a transaction with no detail row under that ID is excluded.
            // CoverLetter and SLKP_TimeUnit are chained LEFT JOINs through CoverLetterID. With no
            // cover letter, the issuance date, validity period and time unit columns are all NULL.
            // Each unqualified column, such as Price, must exist in exactly one joined table, or
            // CREATE VIEW fails as ambiguous.
            Sql(@"
CREATE VIEW [Shared].[VW_Billing_PatientTransaction]
AS
SELECT [PatientTransaction].[ID] as BillingTransactionId
      ,[VisitServiceID]
	  ,[Price]
      ,[PatientShare]
      ,[CompanyShare]
	  ,[MessageResult] as BillingInvalidReason
	  ,[Invalid] as IsValidBillingState
	  ,[CoverLetterID] as AuthorizationLetterId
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




            ");
        }
        
        public override void Down()
        {
            // Down drops the view only when it exists, so rolling back does not fail when it is
            // absent.
            Sql(@"
                   IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Billing_PatientTransaction' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_Billing_PatientTransaction]
END
            ");
        }
    }
}
