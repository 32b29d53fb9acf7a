/*
 * Payment row for a visit payment holding amount, bank commission, cash point, bank, payment
 * method, transaction type, employee, batch number, notes, creator and creation date, entity scope
 * and a deletion flag.
 */
using System;

namespace HMIS.Shared.Model.Models.Finance
{
    public class VW_Finance_PaymentTransaction
    {
        public long Id { get; set; }
        public long? VisitPaymentId { get; set; }
        public string Notes { get; set; }
        public string BatchNumber { get; set; }
        public long? EmployeeID { get; set; }
        public decimal? BankCommission { get; set; }
        public long? CashPointId { get; set; }
        public long? VisitID { get; set; }
        /// <summary>
        /// Amount is nullable, so any sum over these rows has to decide how to treat a missing
        /// value.
        /// </summary>
        public decimal? Amount { get; set; }
        public long? EntityID { get; set; }
        public long? CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public long? BankID { get; set; }
        public int? PaymentMethodID { get; set; }
        public int? TransactionTypeID { get; set; }
        public bool IsDeleted { get; set; }
    }
}
