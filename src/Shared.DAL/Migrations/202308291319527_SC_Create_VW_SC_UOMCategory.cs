/*
 * Recreates Shared.VW_SC_UOMCategory as a plain projection of SC.UOMCategory. It drops any
 * existing copy first, so Up works whether or not the view is already there.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class SC_Create_VW_SC_UOMCategory : DbMigration
    {
        public override void Up()
        {
            // The existence check matches the view name inside the Shared schema only, so a view
            // with the same name in another schema is left alone.
            Sql(@"
   IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_SC_UOMCategory' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_SC_UOMCategory]
END
");
            // SQL Server requires CREATE VIEW to start its own batch, so it is issued as a
            // separate Sql call after the drop.
            Sql(@"
CREATE VIEW [Shared].[VW_SC_UOMCategory] AS
SELECT
     UOMCategory.[ID],
     UOMCategory.[Code],
     UOMCategory.[EnName],
     UOMCategory.[ArName],
     UOMCategory.[Description],
     UOMCategory.[IsActive],
     UOMCategory.[IsDeleted],
	 UOMCategory.[EntityID]
	 FROM [SC].[UOMCategory] as UOMCategory

");
        }
        
        public override void Down()
        {
            // Guarded by the same existence check, so Down succeeds even when the view is already
            // gone.
            Sql(@"
 IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_SC_UOMCategory' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_SC_UOMCategory]
END
            ");
        }
    }
}
