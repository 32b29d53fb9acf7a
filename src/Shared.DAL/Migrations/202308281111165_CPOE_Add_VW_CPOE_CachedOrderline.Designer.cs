namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;

    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class CPOE_Add_VW_CPOE_CachedOrderline : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(CPOE_Add_VW_CPOE_CachedOrderline));

        string IMigrationMetadata.Id
        {
            get { return "202308281111165_CPOE_Add_VW_CPOE_CachedOrderline"; }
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
