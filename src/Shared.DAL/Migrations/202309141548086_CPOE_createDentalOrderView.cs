/*
 * Defines Shared.VW_CPOE_DentalOrders, which joins each CPOE order to its DentalOrder row and adds
 * Arabic and English names for its product and unit of measure. Only orders whose
 * ProductClassificationId and CreationOrderModuleId both equal 4 are included. Any existing view
 * is dropped first through an object_id lookup for type V.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    using System.CodeDom.Compiler;
    
    public sealed partial class CPOE_createDentalOrderView : DbMigration
    {
        public override void Up()
        {
            // The inner joins leave out any order that lacks a DentalOrder row, a matching Product
            // or a matching ProductUOM; for example, an order whose UnitMeasureId is null is not
            // listed. An order with several DentalOrder rows appears once per row. ID and EntityID
            // are qualified with O, so those values come from Orders.
            Sql("\r\n\r\n  IF object_id(N'[Shared].[VW_CPOE_DentalOrders]', 'V') IS NOT NULL\r\n\t                DROP VIEW  [Shared].[VW_CPOE_DentalOrders] \r\n                GO \r\n\r\nCreate View  [Shared].[VW_CPOE_DentalOrders]\r\nas\r\nselect \r\n  O.[ID] ,\r\n\t[OldOrderlineId] ,\r\n\t[StartDate] ,\r\n\t[PatientId] ,\r\n\t[VisitId] ,\r\n\t[PhysicianId] ,\r\n\t[StatusId] ,\r\n\t[OrderSpecialityId] ,\r\n\t[CreationOrderModuleId] ,\r\n\t[Note_Indication] ,\r\n\t[RelatedNeedId],\r\n\t[ProductId] ,\r\n\t[ProductClassificationId] ,\r\n\t[Details] ,\r\n\t[DetailsAr] ,\r\n\t[TotalRequest] ,\r\n\t[TotalAccepted] ,\r\n\t[TotalCharged] ,\r\n\t[TotalPerformed] ,\r\n\t[ParentId] ,\r\n\t[IsMain] ,\r\n\t[ReferenceTypeId] ,\r\n\t[ReferenceId] ,\r\n\t[ResultTypeId] ,\r\n\t[ReceptionistNotes] ,\r\n\t[PackageId] ,\r\n\t[Quanity] ,\r\n\t[UnitMeasureId],\r\n\t[UrgencyId] ,\r\n\t[FrequencyUnitId] ,\r\n\t[DurationUnitId] ,\r\n\t[FrequencyValue] ,\r\n\t[DurationValue] ,\r\n\t[ByNphies] ,\r\n\t[ModifiedTS] ,\r\n\t[CreatedBy] ,\r\n\t[CreatedDate] ,\r\n\t[UpdatedBy] ,\r\n\t[UpdatedDate] ,\r\n\t[CreatedByUserAgent] ,\r\n\t[UpdatedByUserAgent] ,\r\n  O.[EntityID] ,\r\n\t[ServiceTransactionsId] ,\r\n\t[VisitClassificationId] ,\r\n\t[TreatmentAreaID] ,\r\n\t[TreatmentAreaEnName] ,\r\n\t[TreatmentAreaArName] ,\r\n\t[ToothNo],\r\n\t[ToothNoID],\r\n\t[Surface] ,\r\n\t[SurfaceID] ,\r\n  P.[ArName] as ProductNameAr,\r\n  P.[Name] as ProductNameEn,\r\n\tUOM.[ArName] as UOMNameAr,\r\n\tUOM.[Name] as UOMNameEn\r\n\r\nfrom [CPOE].[Orders] as O\r\njoin [CPOE].[DentalOrder] as D on D.OrderId = O.ID\r\njoin [PMGT].[Product] as P on P.ID = O.ProductId\r\njoin [PMGT].[ProductUOM] UOM on UOM.ID = O.UnitMeasureId\r\nwhere o.ProductClassificationId = 4 and o.CreationOrderModuleId = 4\r\n");
        }
        
        public override void Down()
        {
        }
    }
}
