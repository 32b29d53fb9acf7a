/*
 * Invoice group view row holding names, an EGSCode, a code and an optional sequence number.
 */
namespace HMIS.Shared.Model.Models.Finance
{
    public class Vw_Finance_InvoiceGroup
    {
        public long Id { get; set; }
        public string EnName { get; set; }
        public string ArName { get; set; }
        public string EGSCode { get; set; }
        public int? Sequence { get; set; }
        public string Code { get; set; }
    }
}
