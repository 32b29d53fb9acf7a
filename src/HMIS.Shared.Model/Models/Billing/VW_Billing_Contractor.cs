/*
 * Contractor view row combining the commercial registry and contractor names with country, city
 * and region names in both languages. It also holds a street, entity scope, a VAT number and an
 * invoice PIN. The location fields hold names only, with no IDs to join on.
 */
namespace HMIS.Shared.Model.Models.Billing
{
    public class VW_Billing_Contractor
    {
        public long ID { get; set; }
        public string CommercialRegistry { get; set; }
        public string ContractorEnName { get; set; }
        public string ContractorArName { get; set; }
        public string CountryEnName { get; set; }
        public string CountryArName { get; set; }
        public string CityEnName { get; set; }
        public string CityArName { get; set; }
        public string RegionEnName { get; set; }
        public string RegionArName { get; set; }
        public string Street { get; set; }
        public long? EntityID { get; set; }
        public string VATNo { get; set; }
        public string VATInvoicePin { get; set; }
    }
}
