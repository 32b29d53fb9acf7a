/*
 * Replaces the view Shared.VW_Billing_ContractBeneficiaryType with a plain pass-through of the ID,
 * contract, beneficiary type, deletion flag and entity columns of Billing.ContractBeneficiaryType.
 * Down drops the view again.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    using System.CodeDom.Compiler;
    
    public sealed partial class Billing_Create_VW_ContractBeneficiaryType : DbMigration
    {
        public override void Up()
        {
         
            // The drop runs only when sys.views lists the view under the Shared schema, so Up can
            // run over an existing view without an error.
            Sql("\r\n           IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Billing_ContractBeneficiaryType' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))\r\nBEGIN\r\nDROP VIEW [Shared].[VW_Billing_ContractBeneficiaryType]\r\nEND\r\n");
            // CREATE VIEW must be the first statement in its batch, so it is sent as its own Sql
            // call after the drop.
            Sql("CREATE View [Shared].[VW_Billing_ContractBeneficiaryType]\r\nAS \r\nSELECT\r\n\tID,\r\n\t[ContractID] ,\r\n\t[BeneficiaryTypeID],\r\n\t[IsDeleted],\r\n\t[EntityID]\r\n\t\r\nFROM \r\n[Billing].[ContractBeneficiaryType]\r\n");
        }
        
        public override void Down()
        {
            Sql("\r\n           IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Billing_ContractBeneficiaryType' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))\r\nBEGIN\r\nDROP VIEW [Shared].[VW_Billing_ContractBeneficiaryType]\r\nEND\r\n");
        }
    }
}
