namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Add_VW_HS_Room : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Add_VW_HS_Room));
        
        string IMigrationMetadata.Id
        {
            get { return "202309031237146_Add_VW_HS_Room"; }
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
