/*
 * Product contractor type lookup holding Arabic and English names under an integer ID.
 */
namespace HMIS.Shared.Model.Models.Billing
{
    public class SLKP_ProductContractorType
    {
        public int ID { get; set; }
        public string ArName { get; set; }
        public string EnName { get; set; }
    }
}
