namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class SC_Create_VW_SC_ProductDispense : DbMigration, IMigrationMetadata
    {
        string IMigrationMetadata.Id
        {
            get { return "202310291327051_SC_Create_VW_SC_ProductDispense"; }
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
            Sql(
                @"
           IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_SC_ProductDispense' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_SC_ProductDispense]
END
");

            Sql(
                @"
CREATE VIEW [Shared].[VW_SC_ProductDispense] AS
SELECT 
TransferOut.ID as TransferOutID,
TransferOut.IsDeleted as IsDeleted,
TransferTransactionProductDetail.ServiceTransactionID as ServiceTransactionID,
ProductBarcode.ProductID as ProductID,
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

FROM [SC].[TransferOut] as TransferOut
JOIN [SC].[TransferTransactionProductDetail] as TransferTransactionProductDetail
ON TransferTransactionProductDetail.TransferOutID = TransferOut.ID

JOIN [SC].[ProductBarcode] as ProductBarcode
ON ProductBarcode.ID = TransferTransactionProductDetail.[ProductBarcodeID]

JOIN [SC].[ProductBalance] as ProductBalance
ON ProductBarcode.ID = ProductBalance.ProductBarcodeID and ProductBalance.WarehouseLocationID = TransferTransactionProductDetail.[FromWarehouseLocationID]

JOIN [SC].[WarehouseLocation] as WarehouseLocation
ON TransferTransactionProductDetail.[FromWarehouseLocationID] = WarehouseLocation.ID 


JOIN [SC].[Warehouse] as Warehouse
ON TransferOut.[FromWarehouseID] = Warehouse.ID
WHERE  TransferOut.TransferTypeID = 3


");

        }
        
        public override void Down()
        {
            Sql(
    @"
           IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_SC_ProductDispense' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_SC_ProductDispense]
END
");
        }

        private readonly ResourceManager Resources = new ResourceManager(typeof(SC_Create_VW_SC_ProductDispense));
    }
}
