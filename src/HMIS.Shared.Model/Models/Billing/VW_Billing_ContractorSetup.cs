/*
 * One row per patient transaction describing the financial setup it was billed under. That setup
 * covers financial status, contractor, contract and contract type, contractor client with policy
 * number, contract category, beneficiary type and insurance card. Each linked record is flattened
 * into an ID followed by its names and code, all nullable, so a row can lack any of these links.
 */
using System;

namespace HMIS.Shared.Model.Models.Billing
{
    public class VW_Billing_ContractorSetup
    {
        /// <summary>
        /// PatientTransactionID is the only non-nullable column in the row.
        /// </summary>
        public long PatientTransactionID { get; set; }
        public long? VisitID { get; set; }
        public int? FinancialStatusID { get; set; }
        public string FinancialStatusEn { get; set; }
        public string FinancialStatusAr { get; set; }
        public long? ContractorID { get; set; }
        public string ContractorNameEn { get; set; }
        public string ContractorNameAr { get; set; }
        public string ContractorCode { get; set; }
        public long? ContractID { get; set; }
        public string ContractEnName { get; set; }
        public string ContractArName { get; set; }
        public string ContractCode { get; set; }
        public int? ContractTypeID { get; set; }
        public long? ContractorClientID { get; set; }
        public string ContractorClientName { get; set; }
        public string ContractorClientCode { get; set; }
        public string ContractorClientAddress { get; set; }
        public string ContractorClientVATRegistrationNo { get; set; }
        /// <summary>
        /// This is the client's own entity scope; the view has no separate EntityID for the
        /// transaction itself.
        /// </summary>
        public long? ContractorClientEntityID { get; set; }
        public string ContractorClientPolicyNumber { get; set; }
        public long? ContractCategoryID { get; set; }
        public string ContractCategoryNameAr { get; set; }
        public string ContractCategoryNameEn { get; set; }
        public string ContractCategoryCode { get; set; }
        public long? ContractBeneficiaryTypeID { get; set; }
        public string ContractBeneficiaryTypeNameAr { get; set; }
        public string ContractBeneficiaryTypeNameEn { get; set; }
        public string ContractBeneficiaryTypeCode { get; set; }
        public long? InsuranceCardID { get; set; }
        public string InsuranceCardNo { get; set; }
        /// <summary>
        /// The card expiry date is nullable, like every other card column here.
        /// </summary>
        public DateTime? InsuranceCardExpiryDate { get; set; }
    }
}
