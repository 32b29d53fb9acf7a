namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class PMGT_InsertData_SLKP_MedicationType : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(PMGT_InsertData_SLKP_MedicationType));
        
        string IMigrationMetadata.Id
        {
            get { return "202309070820589_PMGT_InsertData_SLKP_MedicationType"; }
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
