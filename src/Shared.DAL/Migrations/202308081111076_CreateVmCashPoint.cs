/*
 * Creates the Shared.Vw_Finance_CashPoint view on Up and drops it on Down, so applying and
 * reverting mirror each other.
 */
using System.Data.Entity.Migrations;
    
namespace HMIS.Shared.Migrations
{
    public partial class CreateVmCashPoint : DbMigration
    {
        public override void Up()
        {
            // The right join keeps every non-deleted cash point even without a payment mapping,
            // leaving AllowCreditCard and BankID null. The mapping's deleted check sits in the ON
            // clause rather than WHERE, so a deleted mapping only nulls those two columns and does
            // not remove the cash point. A cash point with two live mappings appears twice.
            Sql(@"
                 Create View [Shared].[Vw_Finance_CashPoint] as 
                    SELECT 
                           CashPoint.[ID] as ID, 
                           CashPoint.[EnName] as EnName,
                           CashPoint.[ArName] as ArName, 
                           CashPoint.[StatusID] as StatusID,
                           CashPoint.[EntityID] as EntityID, 
                           VMPayment.[AllowCreditCard] as AllowCreditCard, 
                           VMPayment.[BankAccountID] as BankID
                    FROM [Finance].[VMPaymentMethodsMapping] as VMPayment
                    Right JOIN [Finance].[CashPoint] as CashPoint ON 
                           VMPayment.[CashPointID] = CashPoint.[ID] and
                           (VMPayment.[IsDeleted] is null or
                             VMPayment.[IsDeleted] = 0)
                    Where   (CashPoint.[IsDeleted] is null or 
                             CashPoint.[IsDeleted] = 0)
            ");
        }
        
        public override void Down()
        {
            // Plain DROP VIEW without an existence check, so it errors if the view is already
            // gone.
            Sql(@" DROP VIEW [Shared].[Vw_Finance_CashPoint]; ");
        }
    }
}
