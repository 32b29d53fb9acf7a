/*
 * Redefines Shared.VW_Finance_PaymentTransaction to add the payment's IsDeleted flag, alongside
 * its visit-management, direct self-payment and cash-point details. ALTER View requires that the
 * view already exists.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    using System.CodeDom.Compiler;
    
    public sealed partial class Alter_View_VW_Finance_PaymentTransaction_AddIsDelete : DbMigration
    {
        public override void Up()
        {
            // Every nested outer join keeps all Finance.Payment rows, so a payment with no detail
            // rows is still listed, with null detail columns. VisitID prefers the visit-management
            // value: if pvm.VisitId is null and direct.VisitID is 42, it yields 42, and if both
            // are null it yields null. IsDeleted is only exposed here, not filtered on.
            Sql("\r\n                ALTER View [Shared].[VW_Finance_PaymentTransaction] as \r\n                    SELECT \r\n                            p.Id as Id,\r\n\t                        p.Notes as Notes, \r\n\t                        pvm.BatchID as BatchNumber, \r\n\t                        direct.EmployeeID as EmployeeID, \r\n\t                        pvm.BankCommission as BankCommission, \r\n\t                        PCash.CashPointId as CashPointId, \r\n\t                        CASE WHEN pvm.VisitId is null then direct.VisitID else pvm.VisitId end as VisitID,\r\n\t                        p.Amount as Amount, \r\n\t                        p.EntityID as EntityID,\r\n\t                        p.CreatedBy as CreatedBy, \r\n\t                        p.CreatedDate as CreatedDate, \r\n                            pvm.BankID as BankID, \r\n\t                        p.PaymentSourceId as PaymentMethodID, \r\n\t                        pvm.PaymentTypeId as TransactionTypeID,\r\n\t\t\t\t\t\t\tP.IsDeleted\r\n                        FROM  Finance.PaymentCash as PCash RIGHT OUTER JOIN\r\n                              Finance.DirectPaidSelfPayment as direct RIGHT OUTER JOIN\r\n                              Finance.Payment as p LEFT OUTER JOIN\r\n                              Finance.PaymentVisitManagement AS pvm \r\n\t                          ON p.ID = pvm.PaymentId ON direct.ID = p.ID ON \r\n                              PCash.PaymentId = p.ID\r\n\r\n                ");
        }
        
        public override void Down()
        {
        }
    }
}
