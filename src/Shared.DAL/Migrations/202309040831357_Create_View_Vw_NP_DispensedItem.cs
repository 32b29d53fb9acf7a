/*
 * Publishes the undeleted rows of NP.DispensedItem in the Shared schema through the view
 * Shared.Vw_NP_DispensedItem, which Up creates and Down drops.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Create_View_Vw_NP_DispensedItem : DbMigration
    {
        public override void Up()
        {
            // The filter IsDeleted <> 1 also hides rows whose IsDeleted is NULL, since that
            // comparison is unknown in SQL; suppressTransaction false keeps the statement inside
            // the migration's transaction.
            Sql($@"
                    Create View [Shared].[Vw_NP_DispensedItem] as 
                        SELECT     
                            DI.ID as ID, 
                            DI.EmployeeID as EmployeeID, 
                            DI.EmployeeEnName as EmployeeEnName,
                            DI.EmployeeArName as EmployeeArName,
                            DI.ServiceTransactionID as ServiceTransactionID,
                            DI.IsCreatedByNurse as IsCreatedByNurse
                    FROM        
                            NP.DispensedItem as DI
                    Where DI.[IsDeleted] <> 1
            ", suppressTransaction: false);
        }
        
        public override void Down()
        {
            // Only the view is dropped; the rows in NP.DispensedItem stay as they are.
            Sql($@" DROP VIEW [Shared].[Vw_NP_DispensedItem]; ", suppressTransaction: false);
        }
    }
}
