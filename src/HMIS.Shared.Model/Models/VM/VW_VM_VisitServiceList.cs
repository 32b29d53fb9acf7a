/*
 * Wide per-service row for a visit: product and its unit, quantities requested, approved and
 * in-package, prices before and after discount, patient, company and package shares and discounts,
 * approval and authorization details, and claim and document data.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;

namespace HMIS.Shared.Model.Models.VM
{
    public class VW_VM_VisitServiceList
    {
        public long ID { get; set; }
        public long? VisitID { get; set; }
        /// <summary>
        /// The requested approval quantity carries its own unit ID and names, separate from
        /// ProductUOMID.
        /// </summary>
        public decimal? ApprovalRequestQty { get; set; }
        public long? ApprovalRequestQtyUOMID { get; set; }
        public string ApprovalRequestQtyEnUOM { get; set; }
        public string ApprovalRequestQtyArUOM { get; set; }
        public int? VisitServiceClassificationID { get; set; }
        public int? VisitServiceStatusID { get; set; }
        public decimal? Quantity { get; set; }
        /// <summary>
        /// The Column attribute maps this property to a column whose name ends in a space; EF uses
        /// that exact string, so removing the attribute or trimming it changes which column is
        /// read.
        /// </summary>
        [Column("PatientDiscountPercentage ")]
        public decimal? PatientDiscountPercentage { get; set; }
        public decimal? PatientDiscountAmount { get; set; }
        public long? EntityID { get; set; }
        /// <summary>
        /// Raw byte array; nothing in this class marks it as a concurrency token, so EF reads it as
        /// ordinary data.
        /// </summary>
        public byte[] ModifiedTS { get; set; }
        public decimal? DueAmount { get; set; }
        public DateTime? ClaimDate { get; set; }
        public long? BillingTransactionId { get; set; }
        public long? ProductID { get; set; }
        public string ProductCode { get; set; }
        public string ProductEnName { get; set; }
        public string ProductArName { get; set; }
        public long? ProductUOMID { get; set; }
        public string ProductUOMCode { get; set; }
        public string ProductUOMEnName { get; set; }
        public string ProductUOMArName { get; set; }
        public decimal? Price { get; set; }
        public decimal? PatientShare { get; set; }
        public decimal? CompanyShare { get; set; }
        public decimal? CompanyDiscountPercentage { get; set; }
        public long? PatientPackageID { get; set; }
        public decimal? InPackageQuantity { get; set; }
        public decimal? PackageShare { get; set; }
        public decimal? PackageDiscount { get; set; }
        public decimal? ApprovedQuantity { get; set; }
        public decimal? ContractVisitLimit { get; set; }
        public decimal? CoveredPriceBeforeDiscount { get; set; }
        public decimal? CoveredPatientShare { get; set; }
        public decimal? CoveredCompanyDiscount { get; set; }
        public decimal? NotCoveredCompanyDiscount { get; set; }
        public decimal? CompanyDiscountAmount { get; set; }
        public decimal? InsuredPriceBeforeDiscount { get; set; }
        public int? CurrencyID { get; set; }
        public bool? NeedApproval { get; set; }
        public bool? IsApproved { get; set; }
        public long? AuthorizationLetterId { get; set; }
        public DateTime? AuthorizationExpireDate { get; set; }
        public decimal? PriceBeforeDiscount { get; set; }
        public string DocumentNumber { get; set; }
        public DateTime? DocumentDate { get; set; }
        public decimal? ApprovedAmount { get; set; }
        /// <summary>
        /// Besides ID, the only non-nullable property, and an int rather than a decimal; a null in
        /// the source column makes EF materialization throw.
        /// </summary>
        public int ServiceTaxDue { get; set; }
    }
}
