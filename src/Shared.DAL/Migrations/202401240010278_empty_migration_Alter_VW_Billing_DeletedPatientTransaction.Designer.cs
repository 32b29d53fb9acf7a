namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class empty_migration_Alter_VW_Billing_DeletedPatientTransaction : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(empty_migration_Alter_VW_Billing_DeletedPatientTransaction));
        
        string IMigrationMetadata.Id
        {
            get { return "202401240010278_empty_migration_Alter_VW_Billing_DeletedPatientTransaction"; }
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
