/*
 * Creates Shared.VW_SC_ProductDetails, which lists the stock balance for each product barcode and
 * warehouse location together with the location's warehouse. Up replaces any existing view of that
 * name, and Down drops it.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class SC_Create_VW_SC_ProductDetails : DbMigration
    {
        public override void Up()
        {
            Sql(@"
 IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_SC_ProductDetails' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_SC_ProductDetails]
END
");

            // Rows follow the chain from Product to ProductBarcode, ProductBalance,
            // WarehouseLocation and Warehouse with inner joins. A product with two barcodes, each
            // held in three locations, therefore gives six rows, while a barcode with no balance
            // row does not appear at all. Balance is read as stored, with no summing across
            // locations.
            Sql(@"

CREATE VIEW [Shared].[VW_SC_ProductDetails] AS
SELECT 
Product.ID as ProductID,
ProductBarcode.Barcode as Barcode,
ProductBarcode.BatchNo as BatchNo,
ProductBarcode.SerialNo as SerialNo,
ProductBarcode.ExpiryDate as ExpiryDate,

Warehouse.ID as WarehouseID,
Warehouse.ArName as WarehouseArName,
Warehouse.EnName as WarehouseEnName,
ProductBalance.WarehouseLocationID as WarehouseLocationID,
WarehouseLocation.ArName as WarehouseLocationArName,
WarehouseLocation.EnName  as WarehouseLocationEnName,
ProductBalance.Balance as Balance

FROM  SC.Product as Product
JOIN [SC].[ProductBarcode] as ProductBarcode
ON Product.ID = ProductBarcode.ProductID

JOIN [SC].[ProductBalance] as ProductBalance
ON ProductBarcode.ID = ProductBalance.ProductBarcodeID

JOIN [SC].[WarehouseLocation] as WarehouseLocation
ON ProductBalance.WarehouseLocationID = WarehouseLocation.ID


JOIN [SC].[Warehouse] as Warehouse
ON WarehouseLocation.WarehouseID = Warehouse.ID
");
        }
        
        public override void Down()
        {
            Sql(@"
 IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_SC_ProductDetails' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_SC_ProductDetails]
END
");
        }
    }
}
