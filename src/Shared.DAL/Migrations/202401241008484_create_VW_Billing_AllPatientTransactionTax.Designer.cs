namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class create_VW_Billing_AllPatientTransactionTax : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(create_VW_Billing_AllPatientTransactionTax));
        
        string IMigrationMetadata.Id
        {
            get { return "202401241008484_create_VW_Billing_AllPatientTransactionTax"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
    }
}
