namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class SC_InsertData_SLKP_ProductClassification : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(SC_InsertData_SLKP_ProductClassification));
        
        string IMigrationMetadata.Id
        {
            get { return "202309070815445_SC_InsertData_SLKP_ProductClassification"; }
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
