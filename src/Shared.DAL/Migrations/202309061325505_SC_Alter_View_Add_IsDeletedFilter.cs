namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class SC_Alter_View_Add_IsDeletedFilter : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(SC_Alter_View_Add_IsDeletedFilter));

        string IMigrationMetadata.Id
        {
            get { return "202309061325505_SC_Alter_View_Add_IsDeletedFilter"; }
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
            Sql(@"ALTER VIEW [Shared].[VW_SC_ProductDetails] AS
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
WHERE Product.IsDeleted = 0


");

        }

        public override void Down()
        {
        }
    }
}
