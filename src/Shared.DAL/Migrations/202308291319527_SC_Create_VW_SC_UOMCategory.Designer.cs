namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class SC_Create_VW_SC_UOMCategory : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(SC_Create_VW_SC_UOMCategory));
        
        string IMigrationMetadata.Id
        {
            get { return "202308291319527_SC_Create_VW_SC_UOMCategory"; }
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
