/*
 * Publishes the undeleted rows of NP.PerformTransaction in the Shared schema as the view
 * Shared.Vw_NP_PerformTransaction, created by Up and dropped by Down.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Create_View_Vw_NP_PerformTransaction : DbMigration
    {
        public override void Up()
        {
            // Rows with IsDeleted NULL are excluded along with deleted ones, because NULL <> 1 is
            // not true in SQL; suppressTransaction false runs the statement within the migration's
            // transaction, so a failure rolls it back.
            Sql($@"
                    Create View [Shared].[Vw_NP_PerformTransaction] as 
                    SELECT     
                        PT.ID as ID, 
                        PT.PerformByNurseID as PerformByNurseID, 
                        PT.PerformByNurseEnName as PerformByNurseEnName, 
                        PT.PerformByNurseArName as PerformByNurseArName, 
                        PT.ServiceTransactionID as ServiceTransactionID, 
                        PT.IsCreatedByNurse as IsCreatedByNurse
                    FROM        
                        NP.PerformTransaction as PT
                    Where PT.[IsDeleted] <> 1
                ", suppressTransaction: false);
        }
        
        public override void Down()
        {
            // Drops only the view and leaves NP.PerformTransaction untouched.
            Sql($@" DROP VIEW [Shared].[Vw_NP_PerformTransaction]; ", suppressTransaction: false);
        }
    }
}
