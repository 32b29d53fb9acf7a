namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class Billing_Alter_View_Add_IsDeletedFilter : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Billing_Alter_View_Add_IsDeletedFilter));

        string IMigrationMetadata.Id
        {
            get { return "202309061316350_Billing_Alter_View_Add_IsDeletedFilter"; }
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
            Sql(@"ALTER VIEW  [Shared].[VW_Billing_MasterTax]
AS
SELECT 
 PatientTransactionTaxMaster.[VisitID],
PatientTransactionTaxMaster.[ID] as PatientTransactionTaxMasterID,
      PatientTransactionTaxMaster.[TaxID],
	  Tax.ArName as TaxArName,
Tax.EnName as TaxEnName
      ,PatientTransactionTaxMaster.[TaxAmount]
      ,PatientTransactionTaxMaster.[TaxAmountDue]
      ,PatientTransactionTaxMaster.[CompanyTaxAmount]
      ,PatientTransactionTaxMaster.[PackageTaxAmount]
      ,PatientTransactionTaxMaster.[CoveredPatientTaxAmount]
      ,PatientTransactionTaxMaster.[CoveredPatientTaxAmountDue]
  FROM [Billing].[PatientTransactionTaxMaster] as PatientTransactionTaxMaster
  JOIN [Billing].[Tax] as Tax
  ON  PatientTransactionTaxMaster.TaxID = Tax.ID
  WHERE PatientTransactionTaxMaster.IsDeleted = 0
");

            Sql(@"
ALTER VIEW [Shared].[VW_Billing_PatientTransaction]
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
    WHERE [PatientTransaction].IsDeleted = 0
");
            Sql(@"
ALTER VIEW  [Shared].[VW_Billing_PatientTransactionTax]
AS
SELECT 
 PatientTransactionTax.[ID],
PatientTransaction.VisitServiceID,
      [TaxID],
	 Tax.ArName as TaxArName,
Tax.EnName as TaxEnName
      ,[PatientTransactionID]
      ,[TaxAmount]
      ,[TaxAmountDue]
      ,[CompanyTaxAmount]
      ,[PackageTaxAmount]
      ,[CoveredPatientTaxAmount]
      ,[CoveredPatientTaxAmountDue]
  FROM [Billing].[PatientTransactionTax] as PatientTransactionTax
  JOIN [Billing].[Tax] as Tax
  ON  PatientTransactionTax.TaxID = Tax.ID
  JOIN [Billing].[PatientTransaction] as PatientTransaction
  ON PatientTransactionTax.PatientTransactionID = PatientTransaction.ID
    WHERE PatientTransactionTax.IsDeleted = 0
");


        }

        public override void Down()
        {
        }
    }
}
