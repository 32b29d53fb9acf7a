namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class PMGT_Update_VW_PMGT_DrugsWithGenerics : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(PMGT_Update_VW_PMGT_DrugsWithGenerics));
        
        string IMigrationMetadata.Id
        {
            get { return "202412050854306_PMGT_Update_VW_PMGT_DrugsWithGenerics"; }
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
