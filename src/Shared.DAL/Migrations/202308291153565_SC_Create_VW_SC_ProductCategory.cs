/*
 * Creates Shared.VW_SC_ProductCategory as a straight projection of SC.ProductCategory, dropping
 * any earlier view of that name first. Down drops the view again.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class SC_Create_VW_SC_ProductCategory : DbMigration
    {
        public override void Up()
        {
            Sql(@"
  IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_SC_ProductCategory' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_SC_ProductCategory]
END
");

            // There is no join and no WHERE clause, so rows flagged as deleted or inactive stay in
            // the view. Any filtering on IsDeleted or IsActive falls to the query that reads it.
            Sql(@"
CREATE VIEW [Shared].[VW_SC_ProductCategory] AS
SELECT
ProductCategory.[ID],
     ProductCategory.[Code],
     ProductCategory.[ParentID],
     ProductCategory.[EnName],
     ProductCategory.[ArName],
     ProductCategory.[ProductClassificationID],
     ProductCategory.[Description],
     ProductCategory.[IsActive],
     ProductCategory.[IsTaxableBonus],
     ProductCategory.[IsDeleted],
     ProductCategory.[InvoiceGroupID],
	 ProductCategory.[EntityID]
	 FROM [SC].[ProductCategory] as ProductCategory
");
        }
        
        public override void Down()
        {
            Sql(@"
 IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_SC_ProductCategory' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_SC_ProductCategory]
END");
        }
    }
}
