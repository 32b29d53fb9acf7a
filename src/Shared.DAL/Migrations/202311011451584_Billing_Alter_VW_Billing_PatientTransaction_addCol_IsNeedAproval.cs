namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class Billing_Alter_VW_Billing_PatientTransaction_addCol_IsNeedAproval : DbMigration, IMigrationMetadata
    {
        string IMigrationMetadata.Id
        {
            get { return "202311011451584_Billing_Alter_VW_Billing_PatientTransaction_addCol_IsNeedAproval"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Up()
        {
            Sql(
                @"
ALTER VIEW [Shared].[VW_Billing_PatientTransaction]
AS 
SELECT [PatientTransaction].[ID] as BillingTransactionId
      ,[VisitServiceID]
	  ,[Price]
      ,[PatientShare]
      ,[CompanyShare]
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
	,[PatientTransactionDetail].IsNeedApproval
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
        
        public override void Down()
        {
        }

        private readonly System.Resources.ResourceManager Resources = new System.Resources.ResourceManager(typeof(Billing_Alter_VW_Billing_PatientTransaction_addCol_IsNeedAproval));
    }
}
