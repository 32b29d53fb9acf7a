/*
 * Migration that redefines five existing Shared views with ALTER VIEW so that each one hides rows
 * of its main table whose IsDeleted flag is set. Every Sql call is a separate statement, and each
 * view must already exist, because ALTER fails otherwise. The test is IsDeleted <> 1, so rows
 * whose IsDeleted is NULL also fail the test and are hidden. Down is empty, so a rollback leaves
 * the filtered definitions in place.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Alter_View_AddWhereIsDeleted : DbMigration
    {
        public override void Up()
        {
            // CashPoint is right-joined to VMPaymentMethodsMapping, so every cash point appears
            // even with no mapping, with AllowCreditCard and BankID null in that case. A cash
            // point with several mappings appears once per mapping. The WHERE clause runs after
            // the join and removes deleted cash points.
            Sql(@"
                    ALTER View [Shared].[Vw_Finance_CashPoint] as 
                    SELECT 
                           cp.[ID] as [ID], 
						   cp.[EnName] as EnName,
                           cp.[ArName] as ArName,
						   cp.[StatusID] as StatusID,
                           cp.[EntityID] as EntityID,
                           vmpmp.[AllowCreditCard] as AllowCreditCard, 
                           vmpmp.[BankAccountID] as [BankID]
                    FROM   
                           [Finance].[VMPaymentMethodsMapping] as vmpmp
                    Right JOIN
                           [Finance].[CashPoint] as cp ON 
                           vmpmp.[CashPointID] = cp.[ID]
                    Where  cp.[IsDeleted] <> 1
            ");

            // Same body as the view created by Create_VW_Finance_PaymentTransaction, plus a filter
            // on the payment's IsDeleted. Payment is the preserved side of every outer join, so
            // the filter removes whole payments. Deleted rows in PaymentVisitManagement,
            // DirectPaidSelfPayment or PaymentCash are not filtered.
            Sql(@"
                    ALTER View [Shared].[VW_Finance_PaymentTransaction] as 
                    SELECT 
                            p.Id as Id,
	                        p.Notes as Notes, 
	                        pvm.BatchID as BatchNumber, 
	                        direct.EmployeeID as EmployeeID, 
	                        pvm.BankCommission as BankCommission, 
	                        PCash.CashPointId as CashPointId, 
	                        CASE WHEN pvm.VisitId is null then direct.VisitID else pvm.VisitId end as VisitID,
	                        p.Amount as Amount, 
	                        p.EntityID as EntityID,
	                        p.CreatedBy as CreatedBy, 
	                        p.CreatedDate as CreatedDate, 
                            pvm.BankID as BankID, 
	                        p.PaymentSourceId as PaymentMethodID, 
	                        pvm.PaymentTypeId as TransactionTypeID
                        FROM  Finance.PaymentCash as PCash RIGHT OUTER JOIN
                              Finance.DirectPaidSelfPayment as direct RIGHT OUTER JOIN
                              Finance.Payment as p LEFT OUTER JOIN
                              Finance.PaymentVisitManagement AS pvm 
	                          ON p.ID = pvm.PaymentId ON direct.ID = p.ID ON 
                              PCash.PaymentId = p.ID
							where (p.[IsDeleted] <> 1)
            ");

            // The invoice group view reads a single table, so the filter simply hides deleted
            // groups with no join effects.
            Sql(@"
                    ALTER View [Shared].[Vw_Finance_InvoiceGroup] as 
                    SELECT    
                        invGroup.Id as Id,
                        invGroup.EnName as EnName, 
                        invGroup.ArName as ArName,
                        invGroup.EGSCode as EGSCode, 
                        invGroup.[Sequence] as [Sequence], 
                        invGroup.Code as Code
                    FROM 
                        Finance.InvoiceGroup as invGroup
					where (invGroup.[IsDeleted] <> 1)
            ");

            // ArName and EnName join the four name parts with single spaces through CONCAT, which
            // treats NULL parts as empty strings. For example, parts A, B, NULL, D give "A B  D"
            // with a double space. The left joins keep physicians that lack a title or supervisory
            // level and return nulls for those columns. The filter checks only phy.IsDeleted, not
            // the joined lookups.
            Sql(@"
                       ALTER view [Shared].[Vw_MedStp_Physician] As Select 
                       phy.ID as ID,
                       phy.Code as Code,
					   CONCAT(phy.ArFirstName,' ',phy.ArSecondName,' ',phy.ArThirdName,' ',phy.ArLastName) as ArName,
					   CONCAT(phy.EnFirstName,' ',phy.EnSecondName,' ',phy.EnThirdName,' ',phy.EnLastName) as EnName,
                       phy.ArFirstName as ArFirstName,
                       phy.ArSecondName as ArSecondName,
                       phy.ArThirdName as ArThirdName,
                       phy.ArLastName as ArLastName,
                       phy.EnFirstName as EnFirstName,
                       phy.EnSecondName as EnSecondName,
                       phy.EnThirdName as EnThirdName,
                       phy.EnLastName as EnLastName,
					   phy.SignatureName as SignatureName,
					   title.ID as TitleID,
                       title.TitleArName as TitleArName,
                       title.TitleEnName as TitleEnName,
					   title.AppArName as ArTitleDisplayName,
					   title.AppEnName as EnTitleDisplayName,
                       suplevel.ArName as SupervisoryLevelArName,
                       suplevel.EnName as SupervisoryLevelEnName,
                       suplevel.Code as SupervisoryLevelCode,
					   suplevel.ID as SupervisoryLevelID,
                       phy.EnMarketingTips as EnMarketingTips,
                       phy.ArMarketingTips as ArMarketingTips,
                       phy.IsExternal as IsExternal,
                       phy.IsActive as IsActive,
                       phy.EntityID as EntityID,
                       phy.IsDraft as IsDraft,
                       phy.IsExclusive as IsExclusive,
                       phy.IsEmployee as IsEmployee,
                       phy.GenderID as GenderID,
                       phy.IsSupervisor as IsSupervisor,
                       phy.SupervisorID as SupervisorID
                       From MedStp.Physician phy
                       left join MedStp.SLKP_PhysicianTitle title on phy.PhysTitleID = title.ID
                       left join MedStp.SupervisoryLevel suplevel on phy.SupervisoryID = suplevel.ID
					   where (phy.[IsDeleted] <> 1)
            ");

            // Returns one row per physician-speciality link, and ID is the link's ID. Because
            // Physician is left-joined, a physician with no link still appears once, with null ID
            // and speciality columns. The filter on phy.IsDeleted removes deleted physicians but
            // not deleted link or speciality rows.
            Sql(@"
                       ALTER view [Shared].[Vw_MedStp_PhysicianSpeciality] As Select 
                       physpec.ID as ID,
                       phy.ID as PhysicianID,
                       phy.Code as PhysicianCode,
					   CONCAT(phy.ArFirstName,' ',phy.ArSecondName,' ',phy.ArThirdName,' ',phy.ArLastName) as ArName,
					   CONCAT(phy.EnFirstName,' ',phy.EnSecondName,' ',phy.EnThirdName,' ',phy.EnLastName) as EnName,
                       phy.ArFirstName as ArFirstName,
                       phy.ArSecondName as ArSecondName,
                       phy.ArThirdName as ArThirdName,
                       phy.ArLastName as ArLastName,
                       phy.EnFirstName as EnFirstName,
                       phy.EnSecondName as EnSecondName,
                       phy.EnThirdName as EnThirdName,
                       phy.EnLastName as EnLastName,
                       spec.ID as SpecialityID,
                       spec.Code as SpecialityCode,
                       spec.ArName as SpecialityArName,
                       spec.EnName as SpecialityEnName,
                       spec.ParentID as SpecialityParentID,
                       phy.EnMarketingTips as EnMarketingTips,
                       phy.ArMarketingTips as ArMarketingTips,
                       phy.IsExternal as IsExternal,
                       phy.IsActive as IsActive,
                       phy.EntityID as EntityID,
                       phy.IsDraft as IsDraft,
                       phy.IsExclusive as IsExclusive,
                       phy.IsEmployee as IsEmployee,
                       phy.GenderID as GenderID,
                       phy.IsSupervisor as IsSupervisor,
                       phy.SupervisorID as SupervisorID,
					   physpec.IsMain as IsMainSpeciality
                       From MedStp.Physician phy
                       left join MedStp.PhysicianSpecialty physpec on phy.ID = physpec.PhysicianID
                       left join MedStp.Speciality spec on spec.ID = physpec.SpecialtyID
					   where (phy.[IsDeleted] <> 1)
            ");
        }
        
        /// <summary>
        /// Down is empty: reverting leaves all five views in their filtered form, and Up can be run
        /// again because it only alters existing views.
        /// </summary>
        public override void Down()
        {
        }
    }
}
