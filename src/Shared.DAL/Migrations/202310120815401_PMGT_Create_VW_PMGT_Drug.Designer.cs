namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;

    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class PMGT_Create_VW_PMGT_Drug : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(PMGT_Create_VW_PMGT_Drug));

        string IMigrationMetadata.Id
        {
            get { return "202310120815401_PMGT_Create_VW_PMGT_Drug"; }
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
