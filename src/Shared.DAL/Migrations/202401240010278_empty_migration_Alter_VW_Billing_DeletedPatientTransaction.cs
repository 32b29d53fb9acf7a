/*
 * Up and Down are empty, so applying or reverting this migration changes nothing in the database.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class empty_migration_Alter_VW_Billing_DeletedPatientTransaction : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
