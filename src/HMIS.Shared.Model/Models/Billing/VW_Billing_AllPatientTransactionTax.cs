/*
 * Per-tax row of a patient transaction view. It names the tax, links the transaction and splits
 * the tax amount into due, company, package and covered-patient parts, plus a deletion flag.
 */
namespace HMIS.Shared.Model.Models.Billing
{
    public class VW_Billing_AllPatientTransactionTax
    {
        public long ID { get; set; }
        public long? TaxID { get; set; }
        public string TaxArName { get; set; }
        public string TaxEnName { get; set; }
        public long? PatientTransactionID { get; set; }
        public decimal TaxAmount { get; set; }
        public decimal TaxAmountDue { get; set; }
        public decimal CompanyTaxAmount { get; set; }
        public decimal PackageTaxAmount { get; set; }
        public decimal CoveredPatientTaxAmount { get; set; }
        public decimal CoveredPatientTaxAmountDue { get; set; }
        public bool IsDeleted { get; set; }
    }
}
