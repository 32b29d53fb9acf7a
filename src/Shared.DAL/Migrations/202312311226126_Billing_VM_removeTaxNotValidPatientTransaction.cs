/*
 * Narrows the active tax view so it returns only tax lines whose parent patient transaction has a
 * null Invalid value. Down restores the version without that condition. Both directions use ALTER
 * VIEW, so the view must already exist.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Billing_VM_removeTaxNotValidPatientTransaction : DbMigration
    {
        /// <summary>
        /// The column list and the Tax join are restated as they were, and the only new part is the
        /// join to PatientTransaction.
        /// </summary>
        public override void Up()
        {
            // The inner join with "Invalid is null" inside the ON clause works as a filter. A tax
            // line is dropped when its transaction has Invalid = 1 or Invalid = 0, and also when
            // no transaction row matches. The join does not look at the transaction's IsDeleted,
            // so only the tax line's own IsDeleted = 0 decides deletion here. The amounts are
            // zero-defaulted and cast to DECIMAL(18,2).
            Sql(@"ALTER VIEW  [Shared].[VW_Billing_PatientTransactionTax]
            AS
            SELECT 
           PatientTransactionTax.[ID],
          --PatientTransactionTax.ID AS VisitServiceID,--PatientTransaction.VisitServiceID,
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
            WHERE PatientTransactionTax.IsDeleted = 0");
        }
        
        public override void Down()
        {
            // The PatientTransaction join is commented out, so after a rollback a tax line appears
            // whatever its transaction's Invalid value is, as long as it has a matching Tax row
            // and IsDeleted = 0.
            Sql(@"ALTER VIEW  [Shared].[VW_Billing_PatientTransactionTax]
            AS
            SELECT 
           PatientTransactionTax.[ID],
          --PatientTransactionTax.ID AS VisitServiceID,--PatientTransaction.VisitServiceID,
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
          --JOIN [Billing].[PatientTransaction] as PatientTransaction
          --ON PatientTransactionTax.PatientTransactionID = PatientTransaction.ID and PatientTransaction.Invalid is null
            WHERE PatientTransactionTax.IsDeleted = 0");
        }
    }
}
