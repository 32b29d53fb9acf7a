/*
 * Creates Shared.VW_SC_ProductUOM, listing each unit of measure with the Arabic and English names
 * of its reference type. Up drops any existing view of that name first, and Down drops it.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class SC_Create_VW_SC_ProductUOM : DbMigration
    {
        public override void Up()
        {
            Sql(@"
IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_SC_ProductUOM' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_SC_ProductUOM]
END
");

            // The join to UOMCategory selects no columns and only acts as a filter. Because both
            // joins are inner, units whose UOMCategoryID or ReferanceTypeID has no matching row
            // are left out. The ReferanceTypeID column keeps the table's own spelling, so queries
            // must use that exact name.
            Sql(@"
CREATE VIEW [Shared].[VW_SC_ProductUOM] AS
SELECT
	  ProductUOM.[ID],
      ProductUOM.[Code],
      ProductUOM.[EnName],
      ProductUOM.[ArName],
      ProductUOM.[Description],
      ProductUOM.[Ratio],
      ProductUOM.[IsActive],
      ProductUOM.[IsDeleted],
      ProductUOM.[EntityID],
      ProductUOM.[UOMCategoryID],
	  ProductUOM.[ReferanceTypeID],
	  ReferenceType.ArName as ReferenceTypeArName,
	  ReferenceType.EnName as ReferenceTypeEnName

	 FROM [SC].[ProductUOM] as ProductUOM
	 JOIN [SC].[UOMCategory] as UOMCategory
	 ON ProductUOM.UOMCategoryID = UOMCategory.ID

	 JOIN [SC].[SLKP_ReferenceType] as ReferenceType
	 ON ReferenceType.ID = ProductUOM.[ReferanceTypeID]");
        }
        
        public override void Down()
        {
            Sql(@"
        IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_SC_ProductUOM' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_SC_ProductUOM]
END
            ");
        }
    }
}
