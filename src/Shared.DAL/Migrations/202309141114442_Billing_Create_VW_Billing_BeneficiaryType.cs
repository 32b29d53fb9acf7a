/*
 * Builds Shared.VW_Billing_BeneficiaryType over Billing.BeneficiaryType, passing its columns
 * through unchanged and with no filter. Down drops the view.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    using System.CodeDom.Compiler;
    
    public sealed partial class Billing_Create_VW_Billing_BeneficiaryType : DbMigration
    {
        public override void Up()
        {
            // The drop is guarded and comes first because the CREATE VIEW that follows would fail
            // if the view already existed.
            Sql("\r\n           IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Billing_BeneficiaryType' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))\r\nBEGIN\r\nDROP VIEW [Shared].[VW_Billing_BeneficiaryType]\r\nEND\r\n");
            
            // This is kept as a separate Sql call because CREATE VIEW has to open its own batch.
            Sql("\r\n          CREATE VIEW [Shared].[VW_Billing_BeneficiaryType]\r\n                  AS\r\nSELECT [ID]\r\n      ,[Code]\r\n      ,[EnName]\r\n      ,[ArName]\r\n      ,[Description]\r\n      ,[StatusID]\r\n      ,[IsDeleted]\r\n      ,[EntityID]\r\n  FROM [Billing].[BeneficiaryType]\r\n");
        }
        
        public override void Down()
        {
            // The existence check lets the rollback run even when the view has already been
            // dropped.
            Sql("\r\n           IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Billing_BeneficiaryType' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))\r\nBEGIN\r\nDROP VIEW [Shared].[VW_Billing_BeneficiaryType]\r\nEND\r\n");
        }
    }
}
