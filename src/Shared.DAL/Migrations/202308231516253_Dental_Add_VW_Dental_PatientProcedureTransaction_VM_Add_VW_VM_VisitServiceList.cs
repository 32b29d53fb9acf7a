/*
 * Builds two views in the Shared schema. The first exposes dental procedure transactions. The
 * second is a visit-service list that joins VisitMgt.VisitService to product, unit and
 * billing-transaction data. Each view is dropped first if it exists, so Up also works where a view
 * of that name is already present. Down drops both behind the same existence checks, so it does
 * not fail when either one is already gone.
 */
using System.Data.Entity.Migrations;
    
namespace HMIS.Shared.Migrations
{
    public partial class Dental_Add_VW_Dental_PatientProcedureTransaction_VM_Add_VW_VM_VisitServiceList : DbMigration
    {
        public override void Up()
        {
            // The check matches the view name, type 'v' and the schema_id of the Shared schema, so
            // a view with the same name in another schema is left alone. CREATE VIEW has to be the
            // only statement in its batch, which is why the drop and the create are separate Sql
            // calls.
            Sql(@"
                IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Dental_PatientProcedureTransaction' AND type = 'v' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
                BEGIN
	                DROP VIEW [Shared].[VW_Dental_PatientProcedureTransaction]
                END
            ");

            // Exposes only ID and OrderLineID from NewDental.PatientProcedureTransaction, with no
            // filter on deleted rows.
            Sql(@"

                Create view[Shared].[VW_Dental_PatientProcedureTransaction]
                AS
                SELECT
                    ND.ID AS ID,
                    ND.OrderLineID AS OrderLineID

                FROM[NewDental].[PatientProcedureTransaction] AS ND
                ");



            // Same guarded drop for the visit-service view, kept in its own batch before the
            // CREATE.
            Sql(@"IF EXISTS(SELECT * FROM sys.views WHERE name = 'VW_VM_VisitServiceList' AND type = 'v' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
                BEGIN
	                DROP VIEW [Shared].[VW_VM_VisitServiceList]
                END
                ");

            // Every join is a left join from VisitService, so each visit service yields a row even
            // without a product, unit or billing transaction, with those columns null. Several
            // columns are renamed: DiscountPercentage becomes [PatientDiscountPercentage ], whose
            // bracketed alias includes a trailing space; CoveredQuantity becomes ApprovedQuantity;
            // CoveredPrice becomes CoveredPriceBeforeDiscount; Inquantity becomes
            // InPackageQuantity; ApprovedAmmount becomes ApprovedAmount. DocumentNumber and
            // ServiceTaxDue are constants rather than table columns.
            Sql(@"CREATE VIEW [Shared].[VW_VM_VisitServiceList]
                AS
                SELECT 
                       vs.[ID] AS ID
                      ,vs.[VisitID] AS [VisitID]
	                  ,vs.[ApprovalRequestQty]  AS [ApprovalRequestQty]
                      ,vs.[ApprovalRequestQtyUOMId] AS [ApprovalRequestQtyUOMID]
                      ,vs.[ApprovalRequestQtyEnUOM] AS [ApprovalRequestQtyEnUOM]
                      ,vs.[ApprovalRequestQtyArUOM] AS [ApprovalRequestQtyArUOM]
                      ,vs.[VisitServiceClassificationID]  AS [VisitServiceClassificationID]
	                  ,vs.[VisitServiceStatusID] AS [VisitServiceStatusID]
                      ,vs.[Quantity] AS [Quantity]
	                  ,vs.[DiscountPercentage] AS [PatientDiscountPercentage ]
                      ,vs.[DiscountAmount] AS [PatientDiscountAmount]
	                  ,vs.[EntityID] AS  [EntityID]
                      ,vs.[ModifiedTS] AS [ModifiedTS]
                      ,vs.[DueAmount] AS [DueAmount]
	                  ,vs.[ClaimDate]  AS [ClaimDate]
	                  ,vs.[BillingTransactionId] AS [BillingTransactionId]

	                  ,pro.ID AS [ProductID]
	                  ,pro.Code AS [ProductCode]
	                  ,pro.EnName AS [ProductEnName]
	                  ,pro.ArName AS [ProductArName]
	                  ,puom.ID AS [ProductUOMID]
	                  ,puom.Code AS [ProductUOMCode]  
	                  ,puom.EnName AS [ProductUOMEnName]
	                  ,puom.ArName AS  [ProductUOMArName]

	                  --Join With Billing Tables 

	                  ,Ptr.[Price] AS [Price]
                      ,Ptr.[PatientShare] AS [PatientShare]
                      ,Ptr.[CompanyShare] AS [CompanyShare]
                      ,ptr.CompanyDiscount AS [CompanyDiscountPercentage]
                      ,Ptr.PatientPackageID  AS [PatientPackageID]
                      ,ptr.Inquantity AS [InPackageQuantity] 
                      ,Ptr.PackageShare AS [PackageShare] 
                      ,PTR.PackageDiscount AS [PackageDiscount]
                      ,Ptr.CoveredQuantity AS [ApprovedQuantity] 
                      ,Ptr.ContractVisitLimit AS [ContractVisitLimit]
                      ,Ptr.CoveredPrice AS [CoveredPriceBeforeDiscount]
                      ,Ptr.CoveredPatientShare AS [CoveredPatientShare]
                      ,Ptr.CoveredCompanyDiscount AS [CoveredCompanyDiscount] 
                      ,Ptr.NotCoveredCompanyDiscount AS [NotCoveredCompanyDiscount] 
                      ,Ptr.CompanyDiscountAmount AS [CompanyDiscountAmount]
                      ,Ptr.InsuredPriceBeforeDiscount AS [InsuredPriceBeforeDiscount]
	                  ,vs.[CurrencyID] AS CurrencyID -- 
                      ,vs.[NeedApproval] AS NeedApproval -- 
                      ,vs.[IsApproved] AS IsApproved --
                      ,vs.[AuthorizationLetterId] AS AuthorizationLetterId--
                      ,vs.[AuthorizationExpireDate] AS AuthorizationExpireDate--
                      ,vs.[PriceBeforeDiscount] AS PriceBeforeDiscount--
                      ,'' AS DocumentNumber --
                      ,vs.[DocumentDate] AS DocumentDate--
                      ,vs.[ApprovedAmmount] AS ApprovedAmount  --
                      ,0 AS ServiceTaxDue --

                 FROM VisitMgt.VisitService AS vs
                 LEFT JOIN SC.product AS pro ON vs.ServiceID=pro.ID
                 LEFT JOIN SC.ProductUOM AS puom ON vs.[UnitID]=puom.ID
                 LEFT JOIN Billing.PatientTransaction AS Ptr ON vs.BillingTransactionId=Ptr.ID    
                
            ");

        }

        /// <summary>
        /// Drops the two views in the same order Up created them, each behind its own existence
        /// check.
        /// </summary>
        public override void Down()
        {
            // Same schema-qualified existence test as in Up, so a revert on a database without the
            // dental view succeeds.
            Sql(@"
                IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Dental_PatientProcedureTransaction' AND type = 'v' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
                BEGIN
	                DROP VIEW [Shared].[VW_Dental_PatientProcedureTransaction]
                END
                ");
            // Guarded drop of the visit-service list view.
            Sql(@"
                IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_VM_VisitServiceList' AND type = 'v' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
                BEGIN
	                DROP VIEW [Shared].[VW_VM_VisitServiceList]
                END");
        }
    }
}
