namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class SC_Alter_VW_SC_Product_addcol_EntitiyID : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        public override void Up()
        {
            Sql("\r\nALTER VIEW [Shared].[VW_SC_Product]\r\nAS\r\nSELECT \r\nProduct.ID,\r\nProduct.Code,\r\nProduct.CodePrefix,\r\nProduct.EnName,\r\nProduct.ArName,\r\nProduct.[Description],\r\nProduct.IsActive,\r\nProduct.IsDeleted,\r\nProduct.UOMCategoryID,\r\n\r\nProductCategory.ID as ProductCategoryID,\r\nProductCategory.EnName as ProductCategoryEnName,\r\nProductCategory.ArName as ProductCategoryArName,\r\n\r\nProductClassification.ID as ProductClassificationID,\r\nProductClassification.EnName as ProductClassificationEnName,\r\nProductClassification.ArName as ProductClassificationArName,\r\n\r\nProductSalesUOM.ID as ProductSalesUOMID,\r\nProductSalesUOM.EnName as SalesUOMEnName,\r\nProductSalesUOM.ArName as SalesUOMArName,\r\n\r\nProductPurchaseUOM.ID as PurchaseUOMID,\r\nProductPurchaseUOM.EnName as PurchaseUOMEnName,\r\nProductPurchaseUOM.ArName as PurchaseUOMArName,\r\n\r\nProductStockUOM.ID as ProductStockUOMID,\r\nProductStockUOM.EnName as ProductStockUOMEnName,\r\nProductStockUOM.ArName as ProductStockUOMArName,\r\nDrug.SFDACode,\r\nProduct.EntityID\r\n\r\nFROM  SC.Product as Product\r\nJOIN SC.ProductCategory as ProductCategory\r\nON Product.ProductCategoryID = ProductCategory.ID\r\nJOIN SC.SLKP_ProductClassification as ProductClassification\r\nON  ProductCategory.ProductClassificationID = ProductClassification.ID\r\n\r\nJOIN SC.ProductUOM as ProductSalesUOM\r\nON  ProductSalesUOM.ID = Product.SalesUOMID\r\n\r\nJOIN SC.ProductUOM as ProductPurchaseUOM\r\nON  ProductPurchaseUOM.ID = Product.PurchaseUOMID\r\n\r\nJOIN SC.ProductUOM as ProductStockUOM\r\nON  ProductStockUOM.ID = Product.StockUOMID\r\n\r\nLEFT JOIN [PMGT].[Drug] as Drug\r\nON  Drug.ID = Product.ID \r\n");
        }
        
        public override void Down()
        {
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "202310150939163_SC_Alter_VW_SC_Product_addcol_EntitiyID"; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        private readonly global::System.Resources.ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(SC_Alter_VW_SC_Product_addcol_EntitiyID));
    }
}
