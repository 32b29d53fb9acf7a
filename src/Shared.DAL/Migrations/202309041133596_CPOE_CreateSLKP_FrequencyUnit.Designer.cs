namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class CPOE_CreateSLKP_FrequencyUnit : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(CPOE_CreateSLKP_FrequencyUnit));
        
        string IMigrationMetadata.Id
        {
            get { return "202309041133599_CPOE_CreateSLKP_FrequencyUnit"; }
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
