/*
 * Order line row of an order entry view. It records who ordered it and which physician requested
 * it, the requested, accepted, performed and approved quantities, and the ordered unit and service
 * with names and code. It also carries order and line status, billing approval status, and
 * document number and date. ParentOrderLineID and OldOrderlineID refer to other order lines.
 */
using System;

namespace HMIS.Shared.Model.Models.CPOE
{
    public class VW_CPOE_CachedOrderline
    {
        /// <summary>
        /// OrderId is the only non-nullable column in the row.
        /// </summary>
        public long OrderId { get; set; }
        public long? ParentOrderLineID { get; set; }
        public long? OrderedByID { get; set; }
        public long? RequestedByPhysicianID { get; set; }
        /// <summary>
        /// Every quantity is a nullable decimal, so any one stage can be missing while the others
        /// are set.
        /// </summary>
        public decimal? PerformedQuantity { get; set; }
        public decimal? RequestedQuantity { get; set; }
        public decimal? AcceptedQuantity { get; set; }
        public long? OrderedUnitID { get; set; }
        public string OrderedUnitEnName { get; set; }
        public string OrderedUnitArName { get; set; }
        public long? OldOrderlineID { get; set; }
        public int? OrderlineTypeID { get; set; }
        public decimal? OrderedServiceDose { get; set; }
        public string OrderStatusArabicName { get; set; }
        public string OrderStatusEnglishName { get; set; }
        /// <summary>
        /// OrderStatusId and OrderLineStatusID are distinct columns, each read on its own.
        /// </summary>
        public int? OrderStatusId { get; set; }
        public string OrderedServiceNameAr { get; set; }
        public string OrderedServiceNameEn { get; set; }
        public string OrderedServiceCode { get; set; }
        public bool? isalternative { get; set; }
        public int? BillingApprovalstatusID { get; set; }
        public DateTime? OrderCreationDatetime { get; set; }
        public string DocNumber { get; set; }
        public DateTime? DocDate { get; set; }
        public decimal? ApprovedQuantity { get; set; }
        public decimal? ApprovedAmount { get; set; }
        public int? OrderLineStatusID { get; set; }
    }
}
