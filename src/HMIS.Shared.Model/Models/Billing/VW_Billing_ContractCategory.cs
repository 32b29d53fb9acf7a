/*
 * Contract category view row holding a code, English and Arabic names, a description, an optional
 * status ID, entity scope and a deletion flag.
 */
namespace HMIS.Shared.Model.Models.Billing
{
    public class VW_Billing_ContractCategory
    {
        public long ID { get; set; }
        public string Code { get; set; }
        public string EnName { get; set; }
        public string ArName { get; set; }
        public string Description { get; set; }
        public int? StatusID { get; set; }
        public bool IsDeleted { get; set; }
        public long? EntityID { get; set; }
    }
}
