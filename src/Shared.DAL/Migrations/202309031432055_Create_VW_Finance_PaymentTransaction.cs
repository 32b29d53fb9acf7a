/*
 * Migration that creates Shared.VW_Finance_PaymentTransaction, which flattens each Finance.Payment
 * and its optional visit-management, direct self-payment and cash rows into one record; Down drops
 * the view. Alter_View_AddWhereIsDeleted later redefines it with a soft-delete filter.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Create_VW_Finance_PaymentTransaction : DbMigration
    {
        public override void Up()
        {
            // The nested ON clauses bind from the inside out. Payment left-joins
            // PaymentVisitManagement, and that result is then right-joined by
            // DirectPaidSelfPayment and PaymentCash, so every payment row survives even with no
            // matches. VisitID takes the visit-management visit and falls back to the
            // direct-payment visit when that is null. A payment with several matching detail rows
            // appears once per match.
            Sql(@"
                    Create View [Shared].[VW_Finance_PaymentTransaction] as 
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
                    ");
        }
        
        public override void Down()
        {
            Sql(@" DROP VIEW [Shared].[VW_Finance_PaymentTransaction]; ");
        }
    }
}
