/*
 * Creates Shared.VW_Billing_ContractorClient, listing each non-deleted contractor client with its
 * contractor id, name, address, code, VAT registration number and entity id. Down removes the view
 * again.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public sealed partial class Billing_Create_VW_Billing_ContractorClient : DbMigration
    {
        public override void Up()
        {
            // Dropping any existing Shared view of this name first means Up does not fail when the
            // view already exists. CREATE VIEW then runs in its own batch.
            Sql(@"
           IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Billing_ContractorClient' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_Billing_ContractorClient]
END
");
            // Rows whose IsDeleted is 1 are filtered out here, so callers never see deleted
            // clients.
            Sql(@"
CREATE VIEW [Shared].[VW_Billing_ContractorClient]
                  AS
					select
					[ID],
					[ContractorID],
					[Name],
					[Address],
					[Code],
					[VATRegistrationNo],
					EntityID
					 from [Billing].[ContractorClient]
					 where   [IsDeleted]=0
");
        }
        
        public override void Down()
        {
            // The same existence check keeps a rollback from failing when the view is already
            // gone.
            Sql(@"
           IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Billing_ContractorClient' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_Billing_ContractorClient]
END
");
        }
    }
}
