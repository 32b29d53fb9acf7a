namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;

    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class SC_Alter_VW_SC_Product_addcol_SFDACode : IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(SC_Alter_VW_SC_Product_addcol_SFDACode));

        string IMigrationMetadata.Id
        {
            get { return "202310120810217_SC_Alter_VW_SC_Product_addcol_SFDACode"; }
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
