/*
 * Creates Shared.Vw_Finance_InvoiceGroup as a straight projection of Finance.InvoiceGroup, and
 * drops it on Down.
 */
using System.Data.Entity.Migrations;
    
namespace HMIS.Shared.Migrations
{
    public partial class CreateVw_Finance_InvoiceGroup : DbMigration
    {
        public override void Up()
        {
            // There is no WHERE clause, so deleted invoice groups are returned too. IsDeleted, the
            // audit columns and ModifiedTS are exposed so callers can filter on them.
            Sql(@"
                 Create View [Shared].[Vw_Finance_InvoiceGroup] as 
                    SELECT    
                        invGroup.Id as Id, 
                        invGroup.EnName as EnName, 
                        invGroup.ArName as ArName, 
                        invGroup.CreatedBy as CreatedBy, 
                        invGroup.CreatedDate as CreatedDate, 
                        invGroup.UpdatedBy as UpdatedBy, 
                        invGroup.UpdatedDate as UpdatedDate,
                        invGroup.EntityID as EntityID,
                        invGroup.DeletedBy as DeletedBy, 
                        invGroup.DeletedDate as DeletedDate,  
                        invGroup.ModifiedTS as ModifiedTS, 
                        invGroup.IsDeleted as IsDeleted, 
                        invGroup.Sequence as Sequence, 
                        invGroup.EGSCode as EGSCode, 
                        invGroup.Code as Code
                    FROM 
                        Finance.InvoiceGroup as invGroup
            ");
        }
        
        public override void Down()
        {
            // Drops the view by name with no existence check, so this fails if the view is absent.
            Sql(@" DROP VIEW [Shared].[Vw_Finance_InvoiceGroup]; ");
        }
    }
}
