/*
 * Recreates Shared.VW_Billing_ContractorSetup, which joins each Billing.PatientTransaction to its
 * contractor, contract, contract category, beneficiary type and contractor client. Up drops any
 * existing view before creating it, and Down drops it if present.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class SC_Create_VW_Billing_ContractorSetup : DbMigration
    {
        public override void Up()
        {
            // Dropping first lets the CREATE in the next call succeed when the view already
            // exists.
            Sql(@"
 IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Billing_ContractorSetup' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_Billing_ContractorSetup]
END
");
            // FinancialStatusID 1 gives 'Cash' plus its Arabic label. Any other value gives
            // 'Insured', and so does NULL, because NULL = 1 is not true. Every join is LEFT, so
            // each transaction appears at least once. A contract with two ContractBeneficiaryType
            // rows and a contractor with three ContractorClient rows gives 2 × 3 = 6 rows for one
            // transaction. BeneficiaryType is reached only through ContractBeneficiaryType, so it
            // is NULL when the contract has no such row.
            Sql(@"
CREATE VIEW  [Shared].[VW_Billing_ContractorSetup]
AS
SELECT 
PatientTransaction.ID as PatientTransactionID,
PatientTransaction.VisitID as VisitID,
PatientTransaction.IsDeleted as PatientTransactionIsDeleted,
PatientTransaction.FinancialStatusID as FinancialStatusID ,
CASE WHEN FinancialStatusID = 1 THEN 'Cash' ELSE 'Insured' END as FinancialStatusEn ,
CASE WHEN FinancialStatusID = 1 THEN N'نقدى' ELSE N'مؤمن' END as FinancialStatusAr ,
PatientTransaction.ContractorID as ContractorID,
Contractor.EnName as ContractorNameEn,
Contractor.ArName as ContractorNameAr,
Contractor.Code as ContractorCode,

[Contract].ID as ContractID,
[Contract].EnName as ContractEnName,
[Contract].ArName as ContractArName,

ContractorClient.[Name] as ContractorClientName,
ContractorClient.Code  as ContractorClientCode,

ContractCategory.ID as ContractCategoryID,
ContractCategory.ArName as ContractCategoryNameAr,
ContractCategory.EnName as ContractCategoryNameEn,

BeneficiaryType.ID as ContractBeneficiaryTypeID,
BeneficiaryType.ArName as ContractBeneficiaryTypeNameAr,
BeneficiaryType.EnName as ContractBeneficiaryTypeNameEn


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
");
        }
        
        public override void Down()
        {
            Sql(@"
           
            IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_Billing_ContractorSetup' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_Billing_ContractorSetup]
END ");
        }
    }
}
