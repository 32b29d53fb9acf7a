namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class Billing_Alter_VW_Billing_PatientTransactionTax_remove_VisitServiceID : DbMigration, IMigrationMetadata
    {
        string IMigrationMetadata.Id
        {
            get { return "202311131523130_Billing_Alter_VW_Billing_PatientTransactionTax_remove_VisitServiceID"; }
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
            Sql(@"ALTER VIEW  [Shared].[VW_Billing_PatientTransactionTax]
AS
SELECT 
 PatientTransactionTax.[ID],
--PatientTransactionTax.ID AS VisitServiceID,--PatientTransaction.VisitServiceID,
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
  --JOIN [Billing].[PatientTransaction] as PatientTransaction
  --ON PatientTransactionTax.PatientTransactionID = PatientTransaction.ID
    WHERE PatientTransactionTax.IsDeleted = 0");
        }
        
        public override void Down()
        {
        }

        private readonly System.Resources.ResourceManager Resources = new System.Resources.ResourceManager(typeof(Billing_Alter_VW_Billing_PatientTransactionTax_remove_VisitServiceID));
    }
}
