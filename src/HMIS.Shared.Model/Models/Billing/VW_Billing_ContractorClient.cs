/*
 * Client of a contractor, with name, address, code, VAT registration number and entity scope;
 * ContractorID links the client to its contractor.
 */
namespace HMIS.Shared.Model.Models.Billing
{
    public class VW_Billing_ContractorClient
    {
        public long ID { get; set; }
        public long? ContractorID { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Code { get; set; }
        public string VATRegistrationNo { get; set; }
        public long? EntityID { get; set; }
    }
}
