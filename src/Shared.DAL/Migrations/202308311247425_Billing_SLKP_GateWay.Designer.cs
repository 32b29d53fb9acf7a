namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Billing_SLKP_GateWay : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Billing_SLKP_GateWay));
        
        string IMigrationMetadata.Id
        {
            get { return "202308311247425_Billing_SLKP_GateWay"; }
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
