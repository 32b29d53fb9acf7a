/*
 * Redefines Shared.VW_Billing_Contract with the same columns but now filters out deleted
 * contracts. Down is empty, so a rollback keeps the filter.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public sealed partial class Billing_Alter_VW_Billing_Contract : DbMigration
    {
        public override void Up()
        {
            Sql(@"ALTER VIEW [Shared].[VW_Billing_Contract]
                  AS
					select
					[ID],
					[Code],
					[EnName],
					[ArName],
					[Description],
					EntityID
					 from [Billing].[Contract]
					 WHERE IsDeleted = 0");
        }
        
        public override void Down()
        {
        }
    }
}
