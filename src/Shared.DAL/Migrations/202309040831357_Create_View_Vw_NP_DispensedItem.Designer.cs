namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Create_View_Vw_NP_DispensedItem : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Create_View_Vw_NP_DispensedItem));
        
        string IMigrationMetadata.Id
        {
            get { return "202309040831357_Create_View_Vw_NP_DispensedItem"; }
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
