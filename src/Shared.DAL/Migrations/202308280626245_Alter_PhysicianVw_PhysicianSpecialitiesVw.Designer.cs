namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;

    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Alter_PhysicianVw_PhysicianSpecialitiesVw : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Alter_PhysicianVw_PhysicianSpecialitiesVw));

        string IMigrationMetadata.Id
        {
            get { return "202308280626245_Alter_PhysicianVw_PhysicianSpecialitiesVw"; }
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
