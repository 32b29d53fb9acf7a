namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class OR_CreateVW_OR_ReservationData : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(OR_CreateVW_OR_ReservationData));
        
        string IMigrationMetadata.Id
        {
            get { return "202309050506310_OR_CreateVW_OR_ReservationData"; }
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
