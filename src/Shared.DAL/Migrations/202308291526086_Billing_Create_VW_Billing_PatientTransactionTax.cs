/*
 * Recreates Shared.VW_Billing_PatientTransactionTax. It lists each Billing.PatientTransactionTax
 * row with its tax names and the visit service of its parent transaction. The view is dropped
 * first if it exists, and Down drops it the same way.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Billing_Create_VW_Billing_PatientTransactionTax : DbMigration
    {
        public override void Up()
        {
            Sql(@"
           IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Billing_PatientTransactionTax' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_Billing_PatientTransactionTax]
END
");
            // Both joins are inner, so a tax row appears only when its TaxID matches a Billing.Tax
            // row and its PatientTransactionID matches a Billing.PatientTransaction row.
            // VisitServiceID is taken from that transaction. Unqualified columns such as TaxAmount
            // must exist in only one of the three joined tables, or the view cannot be created.
            Sql(@"
CREATE VIEW  [Shared].[VW_Billing_PatientTransactionTax]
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



            ");
        }
        
        public override void Down()
        {
            Sql(@"
                    IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Billing_PatientTransactionTax' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_Billing_PatientTransactionTax]
END");
        }
    }
}
