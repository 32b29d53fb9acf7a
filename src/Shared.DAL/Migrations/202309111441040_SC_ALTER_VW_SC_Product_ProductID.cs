/*
 * Redefines the Shared.VW_SC_Product view over SC.Product. Each product becomes one row of ids and
 * English and Arabic names, joined with its category, the category's classification, and its
 * sales, purchase and stock units of measure. Up and Down send the same ALTER VIEW text, so the
 * view has this shape whichever direction runs.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public sealed partial class SC_ALTER_VW_SC_Product_ProductID : DbMigration
    {
        public override void Up()
        {
            // ALTER VIEW only works when the view already exists. Every join is inner, so a
            // product is left out if its category, its classification or any of its three unit ids
            // has no matching row. SC.ProductUOM is joined three times under separate aliases, one
            // per role. The output names do not follow one pattern (PurchaseUOMID beside
            // ProductSalesUOMID and ProductStockUOMID), and callers must use them as written.
            Sql(@"
ALTER VIEW [Shared].[VW_SC_Product]
AS
SELECT 
Product.ID,
Product.Code,
Product.CodePrefix,
Product.EnName,
Product.ArName,
Product.[Description],
Product.IsActive,
Product.IsDeleted,
Product.UOMCategoryID,

ProductCategory.ID as ProductCategoryID,
ProductCategory.EnName as ProductCategoryEnName,
ProductCategory.ArName as ProductCategoryArName,

ProductClassification.ID as ProductClassificationID,
ProductClassification.EnName as ProductClassificationEnName,
ProductClassification.ArName as ProductClassificationArName,

ProductSalesUOM.ID as ProductSalesUOMID,
ProductSalesUOM.EnName as SalesUOMEnName,
ProductSalesUOM.ArName as SalesUOMArName,

ProductPurchaseUOM.ID as PurchaseUOMID,
ProductPurchaseUOM.EnName as PurchaseUOMEnName,
ProductPurchaseUOM.ArName as PurchaseUOMArName,

ProductStockUOM.ID as ProductStockUOMID,
ProductStockUOM.EnName as ProductStockUOMEnName,
ProductStockUOM.ArName as ProductStockUOMArName

FROM  SC.Product as Product
JOIN SC.ProductCategory as ProductCategory
ON Product.ProductCategoryID = ProductCategory.ID
JOIN SC.SLKP_ProductClassification as ProductClassification
ON  ProductCategory.ProductClassificationID = ProductClassification.ID

JOIN SC.ProductUOM as ProductSalesUOM
ON  ProductSalesUOM.ID = Product.SalesUOMID

JOIN SC.ProductUOM as ProductPurchaseUOM
ON  ProductPurchaseUOM.ID = Product.PurchaseUOMID

JOIN SC.ProductUOM as ProductStockUOM
ON  ProductStockUOM.ID = Product.StockUOMID

");
        }
        
        /// <summary>
        /// Because it sends the same script as Up, it also needs the view to exist before it runs.
        /// </summary>
        public override void Down()
        {
            // 202308301123453_SC_ALTER_VW_SC_Product left the view as Up writes it: rolling back restores that.
            Up();
        }
    }
}
