/*
 * Lookup of product contractor error messages in English and Arabic, keyed by an integer ID.
 */
namespace HMIS.Shared.Model.Models.Billing
{
    public class SLKP_ProductContractorErrorMessage
    {
        public int ID { get; set; }
        public string EnName { get; set; }
        public string ArName { get; set; }
    }
}
