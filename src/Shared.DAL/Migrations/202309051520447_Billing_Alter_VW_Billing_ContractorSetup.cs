/*
 * Redefines Shared.VW_Billing_ContractorSetup so that each non-deleted patient transaction is
 * listed with its financial status names from the price list category lookup. The row also carries
 * contractor, contract, contract category, beneficiary type, contractor client and insurance card
 * details. Up uses ALTER VIEW, so the view must already exist, and Down is empty.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Billing_Alter_VW_Billing_ContractorSetup : DbMigration
    {
        public override void Up()
        {
            // The LEFT JOINs keep transactions that have no contractor or contract. ISNULL(..., 0)
            // = 0 lets those NULL columns pass the filter while still excluding deleted
            // contractors and contracts. The inner JOIN on SLKP_PriceListCategory drops any
            // transaction whose FinancialStatusID has no lookup row. The beneficiary type,
            // contractor client and insurance card joins can match several rows, so a contractor
            // with two insurance cards doubles each of its transactions. The commented-out CASE
            // lines are not part of the view.
            Sql(@"ALTER VIEW  [Shared].[VW_Billing_ContractorSetup]
AS

SELECT 
PatientTransaction.ID as PatientTransactionID,
PatientTransaction.VisitID as VisitID,
--PatientTransaction.IsDeleted as PatientTransactionIsDeleted,
PatientTransaction.FinancialStatusID as FinancialStatusID ,
PriceListCategory.EnName as FinancialStatusEn,
PriceListCategory.ArName as FinancialStatusAr,
--CASE WHEN FinancialStatusID = 1 THEN 'Cash' ELSE 'Insured' END as FinancialStatusEn ,
--CASE WHEN FinancialStatusID = 1 THEN N'نقدى' ELSE N'مؤمن' END as FinancialStatusAr ,
PatientTransaction.ContractorID as ContractorID,
Contractor.EnName as ContractorNameEn,
Contractor.ArName as ContractorNameAr,
Contractor.Code as ContractorCode,

[Contract].ID as ContractID,
[Contract].EnName as ContractEnName,
[Contract].ArName as ContractArName,

ContractorClient.ID as ContractorClientID,
ContractorClient.[Name] as ContractorClientName,
ContractorClient.Code  as ContractorClientCode,
ContractorClient.[Address] as ContractorClientAddress,
ContractorClient.VATRegistrationNo as ContractorClientVATRegistrationNo,
ContractorClient.EntityID as ContractorClientEntityID,

ContractCategory.ID as ContractCategoryID,
ContractCategory.ArName as ContractCategoryNameAr,
ContractCategory.EnName as ContractCategoryNameEn,

BeneficiaryType.ID as ContractBeneficiaryTypeID,
BeneficiaryType.ArName as ContractBeneficiaryTypeNameAr,
BeneficiaryType.EnName as ContractBeneficiaryTypeNameEn,

InsuranceCard.ID as InsuranceCardID,
InsuranceCard.CardNo as InsuranceCardNo,
InsuranceCard.EndDate as InsurancyCardExpiryDate

FROM [Billing].[PatientTransaction] as PatientTransaction
LEFT JOIN Billing.Contractor as Contractor
ON Contractor.ID = PatientTransaction.ContractorID

LEFT JOIN Billing.[Contract] as [Contract]
ON [Contract].ID = PatientTransaction.ContractID 



LEFT JOIN [Billing].[ContractBeneficiaryType] as ContractBeneficiaryType
ON ContractBeneficiaryType.ContractID = [Contract].ID 

LEFT JOIN [Billing].[BeneficiaryType] as BeneficiaryType
ON ContractBeneficiaryType.BeneficiaryTypeID = BeneficiaryType.ID

LEFT JOIN [Billing].[ContractCategory] as ContractCategory
ON  ContractCategory.ID =  [Contract].ContractCategoryID 


LEFT JOIN Billing.ContractorClient as ContractorClient
ON ContractorClient.ContractorID =  Contractor.ID  

LEFT JOIN Billing.InsuranceCard as InsuranceCard
ON InsuranceCard.ContractorID =  Contractor.ID 

 JOIN [Shared].[SLKP_PriceListCategory] as PriceListCategory
ON PriceListCategory.ID = FinancialStatusID


WHERE PatientTransaction.IsDeleted = 0 
AND ISNULL(Contractor.IsDeleted, 0) = 0
AND ISNULL([Contract].IsDeleted, 0) = 0");
        }
        
        /// <summary>
        /// Empty, so rolling back keeps this view definition and does not restore the earlier one.
        /// </summary>
        public override void Down()
        {
        }
    }
}
