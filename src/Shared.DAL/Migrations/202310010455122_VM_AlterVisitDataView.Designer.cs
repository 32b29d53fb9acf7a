namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class VM_AlterVisitDataView : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(VM_AlterVisitDataView));
        
        string IMigrationMetadata.Id
        {
            get { return "202310010455122_VM_AlterVisitDataView"; }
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
