/*
 * Recreates Shared.VW_Billing_MasterTax. It lists each Billing.PatientTransactionTaxMaster row
 * with its visit, its tax amounts and the Arabic and English names of its tax.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class SC_Create_VW_Billing_MasterTax : DbMigration
    {
        public override void Up()
        {
            Sql(@"
           IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Billing_MasterTax' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_Billing_MasterTax]
END
");
            // The join to Billing.Tax is an inner JOIN, so a master row whose TaxID is NULL or
            // matches no tax is left out of the view. The drop-if-exists call before this one lets
            // Up be run again.
            Sql(@"
CREATE VIEW  [Shared].[VW_Billing_MasterTax]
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
  ON  PatientTransactionTaxMaster.TaxID = Tax.ID");
        }
        
        public override void Down()
        {
            // Down removes the view behind the same sys.views existence check, so it succeeds when
            // the view is already absent.
            Sql(@"
            IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Billing_MasterTax' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_Billing_MasterTax]
END");
        }
    }
}
