/*
 * Cash point view row with names, status, entity scope, an optional credit card flag and an
 * optional linked bank.
 */
namespace HMIS.Shared.Model.Models.Finance
{
    public class Vw_Finance_CashPoint
    {
        public long ID { get; set; }
        public string EnName { get; set; }
        public string ArName { get; set; }
        public int? StatusID { get; set; }
        public long? EntityID { get; set; }
        public bool? AllowCreditCard { get; set; }
        public long? BankID { get; set; }
    }
}
