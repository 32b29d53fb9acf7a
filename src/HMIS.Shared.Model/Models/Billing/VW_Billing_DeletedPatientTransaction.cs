/*
 * Row of a view over deleted patient billing transactions, keyed by BillingTransactionId. It holds
 * the price and its patient, company and package shares, and the covered and insured figures
 * before and after discount. It also records the billing state's validity and invalid reason, the
 * authorization or cover letter with its validity period, the patient package, and the approval
 * flags.
 */
using System;

namespace HMIS.Shared.Model.Models.Billing
{
    public class VW_Billing_DeletedPatientTransaction
    {
        public long BillingTransactionId { get; set; }
        public long? VisitServiceID { get; set; }
        /// <summary>
        /// Money columns are non-nullable decimals, while the IDs and approval flags are nullable,
        /// so only the latter need null handling.
        /// </summary>
        public decimal Price { get; set; }
        public decimal PatientShare { get; set; }
        public decimal CompanyShare { get; set; }
        public bool IsValidBillingState { get; set; }
        public int? BillingInvalidReasonID { get; set; }
        public string MessageResult { get; set; }
        public long? AuthorizationLetterId { get; set; }
        public string CoverLetterContractorCode { get; set; }
        public DateTime? ContractorIssuanceDate { get; set; }
        /// <summary>
        /// ValidityPeriodValue is read together with TimeUnitID and its names, which give the unit
        /// that the value counts in.
        /// </summary>
        public int? ValidityPeriodValue { get; set; }
        public int? TimeUnitID { get; set; }
        public string TimeUnitEnName { get; set; }
        public string TimeUnitArName { get; set; }
        public decimal ContractVisitLimit { get; set; }
        public decimal CoveredPriceBeforeDiscount { get; set; }
        public decimal CoveredPatientShare { get; set; }
        public decimal CoveredCompanyDiscount { get; set; }
        public decimal NotCoveredCompanyDiscount { get; set; }
        public decimal InsuredPriceBeforeDiscount { get; set; }
        public decimal PriceBeforeDiscount { get; set; }
        public long? PatientPackageID { get; set; }
        public decimal InPackageQuantity { get; set; }
        public decimal PackageShare { get; set; }
        public decimal PackageDiscount { get; set; }
        public int? ApprovalLetterStatusID { get; set; }
        public decimal CompanyDiscountAmount { get; set; }
        public bool? ShowinAuthorization { get; set; }
        /// <summary>
        /// NeedApproval and IsNeedApproval are separate columns, both kept on the row.
        /// </summary>
        public bool? NeedApproval { get; set; }
        public bool? IsApproved { get; set; }
        public bool? IsNeedApproval { get; set; }
        public decimal CompanyDiscount { get; set; }
    }
}
