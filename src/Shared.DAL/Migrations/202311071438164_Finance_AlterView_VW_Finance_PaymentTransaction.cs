namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class Finance_AlterView_VW_Finance_PaymentTransaction : DbMigration, IMigrationMetadata
    {
        string IMigrationMetadata.Id
        {
            get { return "202311071438164_Finance_AlterView_VW_Finance_PaymentTransaction"; }
        }
        
        string IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        public override void Up()
        {
            Sql(@"
                ALTER View [Shared].[VW_Finance_PaymentTransaction] as 
                    SELECT 
                            p.Id as Id,
							pvm.PaymentId as VisitPaymentId,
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
	                        pvm.PaymentTypeId as TransactionTypeID,
							P.IsDeleted
                        FROM  Finance.PaymentCash as PCash RIGHT OUTER JOIN
                              Finance.DirectPaidSelfPayment as direct RIGHT OUTER JOIN
                              Finance.Payment as p LEFT OUTER JOIN
                              Finance.PaymentVisitManagement AS pvm 
	                          ON p.ID = pvm.PaymentId ON direct.ID = p.ID ON 
                              PCash.PaymentId = p.ID

                
GO

");
        }


        public override void Down()
        {
            Sql(@"ALTER View [Shared].[VW_Finance_PaymentTransaction] as 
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
	                        pvm.PaymentTypeId as TransactionTypeID,
							P.IsDeleted
                        FROM  Finance.PaymentCash as PCash RIGHT OUTER JOIN
                              Finance.DirectPaidSelfPayment as direct RIGHT OUTER JOIN
                              Finance.Payment as p LEFT OUTER JOIN
                              Finance.PaymentVisitManagement AS pvm 
	                          ON p.ID = pvm.PaymentId ON direct.ID = p.ID ON 
                              PCash.PaymentId = p.ID

                
GO ");
        }

        private readonly ResourceManager Resources = new ResourceManager(typeof(Finance_AlterView_VW_Finance_PaymentTransaction));
    }
}
