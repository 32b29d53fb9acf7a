/*
 * Consumption limits of a patient package detail for a billing group or product and unit, with an
 * optional quantity limit and an optional amount limit, each nullable.
 */
namespace HMIS.Shared.Model.Models.Billing
{
    public class VW_Billing_PackageConsumption
    {
        public long ID { get; set; }
        public long? PatientPackageDetailID { get; set; }
        public long? BillingGroupID { get; set; }
        public long? ProductID { get; set; }
        public long? UOMID { get; set; }
        public decimal? QuantityLimit { get; set; }
        public decimal? AmountLimit { get; set; }
        public long? PatientPackageID { get; set; }
    }
}
