namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    using System.CodeDom.Compiler;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed partial class Billing_Alter_VW_Billing_ContractorSetup_EditColumns : DbMigration
    {
        public override void Up()
        {
            Sql("\r\n\r\nALTER VIEW  [Shared].[VW_Billing_ContractorSetup]\r\nAS\r\n\r\nSELECT\r\nPatientTransaction.ID as PatientTransactionID,\r\nPatientTransaction.VisitID as VisitID,\r\n--PatientTransaction.IsDeleted as PatientTransactionIsDeleted,\r\nPatientTransaction.FinancialStatusID as FinancialStatusID ,\r\nPriceListCategory.EnName as FinancialStatusEn,\r\nPriceListCategory.ArName as FinancialStatusAr,\r\n--CASE WHEN FinancialStatusID = 1 THEN 'Cash' ELSE 'Insured' END as FinancialStatusEn ,\r\n--CASE WHEN FinancialStatusID = 1 THEN N'نقدى' ELSE N'مؤمن' END as FinancialStatusAr ,\r\nPatientTransaction.ContractorID as ContractorID,\r\nContractor.EnName as ContractorNameEn,\r\nContractor.ArName as ContractorNameAr,\r\nContractor.Code as ContractorCode,\r\n\r\n[Contract].ID as ContractID,\r\n[Contract].EnName as ContractEnName,\r\n[Contract].ArName as ContractArName,\r\n[Contract].Code as ContractCode,\r\n[Contract].ContractTypeID as ContractTypeID,\r\n\r\nContractorClient.ID as ContractorClientID,\r\nContractorClient.[Name] as ContractorClientName,\r\nContractorClient.Code  as ContractorClientCode,\r\nContractorClient.[Address] as ContractorClientAddress,\r\nContractorClient.VATRegistrationNo as ContractorClientVATRegistrationNo,\r\nContractorClient.EntityID as ContractorClientEntityID,\r\nContractorClient.PolicyNumber as ContractorClientPolicyNumber,\r\n\r\nContractCategory.ID as ContractCategoryID,\r\nContractCategory.ArName as ContractCategoryNameAr,\r\nContractCategory.EnName as ContractCategoryNameEn,\r\nContractCategory.Code as ContractCategoryCode,\r\n\r\nBeneficiaryType.ID as ContractBeneficiaryTypeID,\r\nBeneficiaryType.ArName as ContractBeneficiaryTypeNameAr,\r\nBeneficiaryType.EnName as ContractBeneficiaryTypeNameEn,\r\nBeneficiaryType.Code as ContractBeneficiaryTypeCode,\r\n\r\nInsuranceCard.ID as InsuranceCardID,\r\nInsuranceCard.CardNo as InsuranceCardNo,\r\nInsuranceCard.EndDate as InsuranceCardExpiryDate\r\n\r\nFROM [Billing].[PatientTransaction] as PatientTransaction\r\nLEFT JOIN Billing.Contractor as Contractor\r\nON Contractor.ID = PatientTransaction.ContractorID\r\n\r\nLEFT JOIN Billing.[Contract] as [Contract]\r\nON [Contract].ID = PatientTransaction.ContractID \r\n\r\n\r\n\r\nLEFT JOIN [Billing].[ContractBeneficiaryType] as ContractBeneficiaryType\r\nON ContractBeneficiaryType.ContractID = [Contract].ID \r\n\r\nLEFT JOIN [Billing].[BeneficiaryType] as BeneficiaryType\r\nON ContractBeneficiaryType.BeneficiaryTypeID = BeneficiaryType.ID\r\n\r\nLEFT JOIN [Billing].[ContractCategory] as ContractCategory\r\nON  ContractCategory.ID =  [Contract].ContractCategoryID \r\n\r\n\r\nLEFT JOIN Billing.ContractorClient as ContractorClient\r\nON ContractorClient.ContractorID =  Contractor.ID  \r\n\r\nLEFT JOIN Billing.InsuranceCard as InsuranceCard\r\nON InsuranceCard.ContractorID =  Contractor.ID \r\n\r\n JOIN [Shared].[SLKP_PriceListCategory] as PriceListCategory\r\nON PriceListCategory.ID = FinancialStatusID\r\n\r\n\r\nWHERE \r\nPatientTransaction.IsDeleted = 0 \r\nAND Contractor.IsDeleted = 0\r\nAND [Contract].IsDeleted = 0\r\n");
        }
        
        public override void Down()
        {
        }
    }
}
