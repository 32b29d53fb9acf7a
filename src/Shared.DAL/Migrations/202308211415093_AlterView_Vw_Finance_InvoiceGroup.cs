/*
 * Alters Shared.Vw_Finance_InvoiceGroup to a smaller set of columns. Down is empty.
 */
using System.Data.Entity.Migrations;
    
namespace HMIS.Shared.Migrations
{
    public partial class AlterView_Vw_Finance_InvoiceGroup : DbMigration
    {
        public override void Up()
        {
            // Keeps only Id, the names, EGSCode, Sequence and Code. The audit columns and
            // IsDeleted are dropped, yet deleted rows are still returned because there is still no
            // filter.
            Sql(@"
                 Alter View [Shared].[Vw_Finance_InvoiceGroup] as 
                    SELECT    
                        invGroup.Id as Id, 
                        invGroup.EnName as EnName, 
                        invGroup.ArName as ArName, 
                        invGroup.EGSCode as EGSCode, 
                        invGroup.Sequence as Sequence, 
                        invGroup.Code as Code
                    FROM 
                        Finance.InvoiceGroup as invGroup
            ");
        }
        
        /// <summary>
        /// Does not restore the wider column list on revert.
        /// </summary>
        public override void Down()
        {
        }
    }
}
