namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class VM_Add_View_VW_VM_VisitData : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(VM_Add_View_VW_VM_VisitData));
        
        string IMigrationMetadata.Id
        {
            get { return "202308311359093_VM_Add_View_VW_VM_VisitData"; }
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
