/*
 * Maps a product to a contractor with the contractor-side code and English and Arabic names for
 * that product, plus entity scope and a deletion flag.
 */
namespace HMIS.Shared.Model.Models.Billing
{
    public class VW_Billing_ProductContractor
    {
        public long ID { get; set; }
        public long? ContractorID { get; set; }
        public long? ProductID { get; set; }
        public string ProductContractorCode { get; set; }
        public string ProductContractorEnName { get; set; }
        public string ProductContractorArName { get; set; }
        public bool IsDeleted { get; set; }
        public long? EntityID { get; set; }
    }
}
