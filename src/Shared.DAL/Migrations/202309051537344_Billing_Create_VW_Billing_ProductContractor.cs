/*
 * Creates Shared.VW_Billing_ProductContractor as a plain column projection of
 * Billing.ProductContractor. Up drops any existing copy first, and Down drops it.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Billing_Create_VW_Billing_ProductContractor : DbMigration
    {
        public override void Up()
        {
            // Dropping an existing view first lets Up run again on a database that already has it.
            Sql(@"
           IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Billing_ProductContractor' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_Billing_ProductContractor]
END
");
            // There is no IsDeleted filter, so deleted rows appear with their flag exposed. CREATE
            // VIEW must start its own batch in SQL Server, so it is issued in a separate Sql call
            // from the drop.
            Sql(@"
CREATE VIEW [Shared].[VW_Billing_ProductContractor]
AS
SELECT [ID]
      ,[ContractorID]
      ,[ProductID]
      ,[ProductContractorCode]
      ,[ProductContractorEnName]
      ,[ProductContractorArName]
      ,[IsDeleted]
      ,[EntityID]
  FROM [Billing].[ProductContractor] as ProductContractor
 



");
        }
        
        public override void Down()
        {
            // The same existence-guarded drop as in Up, so Down succeeds whether or not the view
            // exists.
            Sql(@"
           IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Billing_ProductContractor' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_Billing_ProductContractor]
END
");
        }
    }
}
