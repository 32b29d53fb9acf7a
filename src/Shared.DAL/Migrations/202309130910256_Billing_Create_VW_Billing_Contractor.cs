/*
 * Creates Shared.VW_Billing_Contractor as a plain projection of Billing.Contractor's id, code,
 * names, description and entity id, with no row filter. Down removes the view again.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public sealed partial class Billing_Create_VW_Billing_Contractor : DbMigration
    {
        public override void Up()
        {
            // Dropping any existing Shared view of this name first means Up does not fail when the
            // view already exists. CREATE VIEW then runs in its own batch.
            Sql(@"
           IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Billing_Contractor' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_Billing_Contractor]
END
");
            Sql(@"CREATE VIEW [Shared].[VW_Billing_Contractor]
                  AS
					select
					[ID],
					[Code],
					[EnName],
					[ArName],
					[Description],
					EntityID
					 from [Billing].[Contractor]
");
        }
        
        public override void Down()
        {
            // The same existence check keeps a rollback from failing when the view is already
            // gone.
            Sql(@"
           IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Billing_Contractor' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_Billing_Contractor]
END
");
        }
    }
}
