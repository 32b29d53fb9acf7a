/*
 * Link row pairing a contract with a beneficiary type, scoped by entity and carrying a deletion
 * flag.
 */
namespace HMIS.Shared.Model.Models.Billing
{
    public class VW_Billing_ContractBeneficiaryType
    {
        public long ID { get; set; }
        public long? ContractID { get; set; }
        public long? BeneficiaryTypeID { get; set; }
        public bool IsDeleted { get; set; }
        public long? EntityID { get; set; }
    }
}
