namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class CPOE_CreateSLKP_OrderStatus : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(CPOE_CreateSLKP_OrderStatus));
        
        string IMigrationMetadata.Id
        {
            get { return "202309050517217_CPOE_CreateSLKP_OrderStatus"; }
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
