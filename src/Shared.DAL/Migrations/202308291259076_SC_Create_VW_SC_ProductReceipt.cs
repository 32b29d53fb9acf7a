/*
 * Creates Shared.VW_SC_ProductReceipt, one row per non-deleted product barcode with its batch,
 * lot, serial and expiry data and the prices from its goods receipt. Up replaces any existing view
 * of that name, and Down drops it.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class SC_Create_VW_SC_ProductReceipt : DbMigration
    {
        public override void Up()
        {
            Sql(@"

 IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_SC_ProductReceipt' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_SC_ProductReceipt]
END
");

            // The left joins keep barcodes that have no goods-receipt detail and return NULL
            // prices for them. A barcode linked to several receipt details produces one row per
            // detail. ReceiptDate is the barcode's CreatedDate, not a date taken from the receipt.
            Sql(@"
CREATE View [Shared].[VW_SC_ProductReceipt]
AS 
SELECT 
       barcode.ProductID AS [ProductID]
      ,barcode.Barcode AS [Barcode]
      ,grProduct.UnitPrice AS [PurchasePriceOfSalesUnit]
      ,grProduct.UnitCost AS [CostOfSalesUnit]
      ,grProduct.SalesPrice AS [SalesPriceOfSalesUnit]
      ,barcode.BatchNo AS[BatchNumber]
      ,barcode.ExpiryDate AS [ExpirationDate]
      ,barcode.LotNo AS [LotNumber]
      ,barcode.CreatedDate AS [ReceiptDate]
      ,barcode.EntityID AS [EntityID]
      ,barcode.SerialNo AS [SerialNumber]
FROM
      Sc.ProductBarcode barcode
	  LEFT Join  SC.GoodsReceiptProductDetail grDetail ON barcode.ID=grDetail.ProductBarcodeID 
	  LEFT Join  SC.GoodsReceiptProduct grProduct ON grProduct.ID=grDetail.GoodsReceiptProductID 
WHERE 
       barcode.IsDeleted=0 
");
        }
        
        public override void Down()
        {
            Sql(@"
   IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_SC_ProductReceipt' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_SC_ProductReceipt]
END");
        }
    }
}
