/*
 * Creates Shared.VW_Billing_PackageConsumption, which lists each non-deleted patient transaction
 * with the package detail it references. That detail includes billing group, product, unit,
 * quantity and amount limits, and the package ID. Up drops any existing copy before creating the
 * view; Down drops it.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Billing_Create_VW_Billing_PackageConsumption : DbMigration
    {
        public override void Up()
        {
            // The guarded drop makes Up repeatable. CREATE VIEW must begin its own batch, so the
            // create follows in a separate Sql call.
            Sql(@"
IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Billing_PackageConsumption' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_Billing_PackageConsumption]
END
");
            // The LEFT JOIN keeps transactions whose PatientPackageDetailID is NULL or unmatched,
            // with every ppd column NULL in those rows.
            Sql(@"
CREATE VIEW [Shared].[VW_Billing_PackageConsumption]
AS
SELECT  pt.[ID],
pt.[PatientPackageDetailID],
ppd.[BillingGroupID],
ppd.[ProductID],
ppd.[UOMID],
ppd.[QuantityLimit],
ppd.[AmountLimit],
ppd.[PatientPackageID]


from
[Billing].[PatientTransaction] as pt

left JOIN [Billing].[PatientPackageDetail] as ppd
ON pt.PatientPackageDetailID = ppd.ID
WHERE pt.IsDeleted = 0
");
        }
        
        public override void Down()
        {

            // Guarded by an existence check, so Down does not fail if the view is already gone.
            Sql(@"IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Billing_PackageConsumption' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_Billing_PackageConsumption]
END
            ");
        }
    }
}
