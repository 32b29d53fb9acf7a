/*
 * Creates a view of soft-deleted tax lines, those with IsDeleted = 1, carrying the tax names and
 * zero-defaulted amounts. It uses the same columns and joins as the active tax view, so the two
 * views differ only in the IsDeleted value they select. Down drops the view only if it exists.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Billing_Create_VW_Billing_DeletedPatientTransactionTax : DbMigration
    {
        public override void Up()
        {
            // Like the active view, a row needs a matching Tax and a transaction whose Invalid is
            // null. CREATE VIEW fails if a view with this name already exists, so running Up twice
            // errors.
            Sql(@"CREATE VIEW  [Shared].[VW_Billing_DeletedPatientTransactionTax]
                  AS
                 SELECT 
                 PatientTransactionTax.[ID],
                 [TaxID],
	             Tax.ArName as TaxArName,
                 Tax.EnName as TaxEnName
                ,[PatientTransactionID]
                ,CAST(ISNULL([TaxAmount] ,0) AS DECIMAL (18,2)) as [TaxAmount] 
                ,CAST(ISNULL([TaxAmountDue] ,0) AS DECIMAL (18,2)) as [TaxAmountDue] 
                ,CAST(ISNULL([CompanyTaxAmount] ,0) AS DECIMAL (18,2)) as [CompanyTaxAmount]
                ,CAST(ISNULL([PackageTaxAmount] ,0) AS DECIMAL (18,2)) as [PackageTaxAmount]
                ,CAST(ISNULL([CoveredPatientTaxAmount] ,0) AS DECIMAL (18,2)) as [CoveredPatientTaxAmount]
                ,CAST(ISNULL([CoveredPatientTaxAmountDue]  ,0) AS DECIMAL (18,2)) as [CoveredPatientTaxAmountDue] 
                FROM [Billing].[PatientTransactionTax] as PatientTransactionTax
                JOIN [Billing].[Tax] as Tax
                ON  PatientTransactionTax.TaxID = Tax.ID
                JOIN [Billing].[PatientTransaction] as PatientTransaction
                ON PatientTransactionTax.PatientTransactionID = PatientTransaction.ID and PatientTransaction.Invalid is null
                WHERE PatientTransactionTax.IsDeleted = 1");
        }
        
        public override void Down()
        {
            // Down looks the view up in sys.views within the Shared schema first, so it completes
            // without error when the view is already gone.
            Sql(@"
				IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Billing_DeletedPatientTransactionTax' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
				BEGIN
				DROP VIEW [Shared].[VW_Billing_DeletedPatientTransactionTax]
				END
            ");
        }
    }
}
