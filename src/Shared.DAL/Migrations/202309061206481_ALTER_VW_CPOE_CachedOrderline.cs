namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class ALTER_VW_CPOE_CachedOrderline : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(ALTER_VW_CPOE_CachedOrderline));

        string IMigrationMetadata.Id
        {
            get { return "202309061206481_ALTER_VW_CPOE_CachedOrderline"; }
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
                 IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_CPOE_CachedOrderline' AND type = 'v' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
                BEGIN
	                DROP VIEW [Shared].[VW_CPOE_CachedOrderline]
                END
               ");
            Sql(@"
Create view [Shared].[VW_CPOE_CachedOrderline] --1965
WITH SCHEMABINDING
AS 
SELECT
    O.ID as OrderId,
	o.ParentId as ParentOrderLineID,
	o.CreatedBy as OrderedByID,
	o.PhysicianId as RequestedByPhysicianID,
	o.TotalPerformed as PerformedQuantity,
		o.TotalRequest as RequestedQuantity,
	o.TotalAccepted as AcceptedQuantity,
	o.UnitMeasureId as OrderedUnitID,
	PU.Name as OrderedUnitEnName,
	PU.ArName as OrderedUnitArName,
	null as OldOrderlineID,
	o.ProductClassificationId as OrderlineTypeID,
	--o.ID as OrdellineId,
	o.Quanity as OrderedServiceDose,
    OS.OrderStatusNameAr as OrderStatusArabicName,
    OS.OrderStatusNameEn as OrderStatusEnglishName,
    OS.OrderStatusId as OrderStatusId,
    P.ArName as OrderedServiceNameAr,
    P.Name as OrderedServiceNameEn,
    P.Code as OrderedServiceCode,
    null as isalternative,
	AuthData.BillingApprovalstatusID,
	O.CreatedDate as OrderCreationDatetime,
	AuthData.DocumentNo AS DocNumber,
	AuthData.DocumentDate AS DocDate,
	AuthData.ApprovedQTY AS ApprovedQuantity,
	AuthData.ApprovedAmount AS ApprovedAmount,
    O.StatusId AS OrderLineStatusID
   

 --OS.OrderStatusNameAr as OrderlineStatusArName,
 --  OS.OrderStatusNameEn as OrderlineStatusEnName,
 --  OS.OrderStatusId as OrderlineStatusID
FROM [CPOE].[Orders] as O 
inner join [CPOE].[SLKP_OrderStatus] as OS on O.StatusId = OS.OrderStatusId
inner join [PMGT].[Product] as P on O.[ProductId] = P.ID
inner join [PMGT].[ProductUOM] as PU on O.UnitMeasureId= PU.ID
LEFT JOIN [CPOE].[AuthorizationData] AS AuthData ON O.ID=AuthData.ID
UNION all 

SELECT
    O.MedicationOrderLineId as OrderId,
	o.ParentOrderLineId as ParentOrderLineID,
	o.CreatedBy as OrderedByID,
	null as RequestedByPhysicianID,
	o.TotalPerformedQty as PerformedQuantity,
	o.TotalRequestQty as RequestedQuantity,
	o.TotalAcceptedQty as AcceptedQuantity,
	MD.QuantityUnitOfMeasure as OrderedUnitID,
	PU.Name as OrderedUnitEnName,
	PU.ArName as OrderedUnitArName,
	o.RelatedOrderlineID as OldOrderlineID,
	1 as OrderlineTypeID,
	--o.MedicationOrderLineId as OrdellineId,
	MD.QuantityOfMeasure as OrderedServiceDose,
    OS.OrderStatusNameAr as OrderStatusArabicName,
    OS.OrderStatusNameEn as OrderStatusEnglishName,
    OS.OrderStatusId as OrderStatusId,
    P.ArName as OrderedServiceNameAr,
    P.Name as OrderedServiceNameEn,
    P.Code as OrderedServiceCode,
    O.AllowAlternatives as isalternative,    
	AuthData.BillingApprovalstatusID,
	O.CreatedDate as OrderCreationDatetime,
	AuthData.DocumentNo AS DocNumber,
	AuthData.DocumentDate AS DocDate,
	AuthData.ApprovedQTY AS ApprovedQuantity,
	AuthData.ApprovedAmount AS ApprovedAmount,
    O.MedicationOrderLineStatusId AS OrderLineStatusID
 --OS.OrderStatusNameAr as OrderlineStatusArName,
 --  OS.OrderStatusNameEn as OrderlineStatusEnName,
 --  OS.OrderStatusId as OrderlineStatusID
FROM [CPOE].[MedicationOrderLine] as O inner join [CPOE].[SLKP_OrderStatus] as OS on O.MedicationOrderLineStatusId = OS.OrderStatusId
inner join [PMGT].[Product] as P on O.TradeId = P.ID
inner join [CPOE].[MedicationOrderLineDetails] as MD on O.MedicationOrderLineId = MD.MedicationOrderLineDetailsId
inner join [PMGT].[ProductUOM] as PU on MD.QuantityUnitOfMeasure= PU.ID
LEFT JOIN [CPOE].[AuthorizationData] AS AuthData ON O.MedicationOrderLineId=AuthData.ID


                ");
        }
        
        public override void Down()
        {
            Sql(@"
                ALTER view [Shared].[VW_CPOE_CachedOrderline]
                AS 
                SELECT
                O.ID as OrderId,
	            o.ParentId as ParentOrderLineID,
	            o.CreatedBy as OrderedByID,
	            o.PhysicianId as RequestedByPhysicianID,
	            o.TotalPerformed as PerformedQuantity,
		        o.TotalRequest as RequestedQuantity,
	            o.TotalAccepted as AcceptedQuantity,
	            o.UnitMeasureId as OrderedUnitID,
	            PU.Name as OrderedUnitEnName,
	            PU.ArName as OrderedUnitArName,
	            null as OldOrderlineID,
	            o.ProductClassificationId as OrderlineTypeID,
	            o.Quanity as OrderedServiceDose,
                OS.OrderStatusNameAr as OrderStatusArabicName,
                OS.OrderStatusNameEn as OrderStatusEnglishName,
                OS.OrderStatusId as OrderStatusId,
                P.ArName as OrderedServiceNameAr,
                P.Name as OrderedServiceNameEn,
                P.Code as OrderedServiceCode,
                null as isalternative    
                FROM [CPOE].[Orders] as O inner join [CPOE].[SLKP_OrderStatus] as OS on O.StatusId = OS.OrderStatusId
                inner join [PMGT].[Product] as P on O.[ProductId] = P.ID
                inner join [PMGT].[ProductUOM] as PU on O.UnitMeasureId= PU.ID
                UNION all 
                SELECT
                O.MedicationOrderLineId as OrderId,
	            o.ParentOrderLineId as ParentOrderLineID,
	            o.CreatedBy as OrderedByID,
	            null as RequestedByPhysicianID,
	            o.TotalPerformedQty as PerformedQuantity,
		        o.TotalRequestQty as RequestedQuantity,
	            o.TotalAcceptedQty as AcceptedQuantity,
	            MD.QuantityUnitOfMeasure as OrderedUnitID,
	            PU.Name as OrderedUnitEnName,
	            PU.ArName as OrderedUnitArName,
	            o.RelatedOrderlineID as OldOrderlineID,
	            1 as OrderlineTypeID,
	            MD.QuantityOfMeasure as OrderedServiceDose,
                OS.OrderStatusNameAr as OrderStatusArabicName,
                OS.OrderStatusNameEn as OrderStatusEnglishName,
                OS.OrderStatusId as OrderStatusId,
                P.ArName as OrderedServiceNameAr,
                P.Name as OrderedServiceNameEn,
                P.Code as OrderedServiceCode,
                O.AllowAlternatives as isalternative    
                FROM [CPOE].[MedicationOrderLine] as O 
                inner join [CPOE].[SLKP_OrderStatus] as OS on O.MedicationOrderLineStatusId = OS.OrderStatusId
                inner join [PMGT].[Product] as P on O.TradeId = P.ID
                inner join [CPOE].[MedicationOrderLineDetails] as MD on O.MedicationOrderLineId = MD.MedicationOrderLineDetailsId
                inner join [PMGT].[ProductUOM] as PU on MD.QuantityUnitOfMeasure= PU.ID              
            ");
        }
    }
}
