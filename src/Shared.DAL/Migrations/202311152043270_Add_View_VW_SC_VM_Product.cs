namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class Add_View_VW_SC_VM_Product : DbMigration, IMigrationMetadata
    {
        string IMigrationMetadata.Id
        {
            get { return "202311152043270_Add_View_VW_SC_VM_Product"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Up()
        {
            Sql(@"
                IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_SC_VM_Product' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
                BEGIN
                DROP VIEW [Shared].[VW_SC_VM_Product]
                END
            ");

            Sql(@"
                CREATE VIEW Shared.VW_SC_VM_Product
                AS
                SELECT
                Product.ID,
                Product.Code,
                Product.EnName,
                Product.ArName,
                ProductCategory.ID as ProductCategoryID,
                ProductCategory.EnName as ProductCategoryEnName,
                ProductCategory.ArName as ProductCategoryArName,
                ProductClassification.ID as ProductClassificationID,
                ProductClassification.EnName as ProductClassificationEnName,
                ProductClassification.ArName as ProductClassificationArName,
                ProductUOM.ID AS UOMID,
                ProductUOM.EnName AS UOMEnName,
                ProductUOM.ArName AS UOMArName
                FROM SC.Product AS Product
                JOIN SC.ProductCategory as ProductCategory
                ON Product.ProductCategoryID = ProductCategory.ID
                JOIN SC.SLKP_ProductClassification as ProductClassification
                ON  ProductCategory.ProductClassificationID = ProductClassification.ID
                JOIN SC.ProductUOM as ProductUOM
                ON ProductUOM.ID = Product.StockUOMID
            ");
        }
        
        public override void Down()
        {
            Sql(@"
                IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_SC_VM_Product' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
                BEGIN
                DROP VIEW [Shared].[VW_SC_VM_Product]
                END
            ");
        }

        private readonly ResourceManager Resources = new ResourceManager(typeof(Add_View_VW_SC_VM_Product));
    }
}
