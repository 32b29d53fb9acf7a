/*
 * Records a migration step whose Up and Down run no SQL in either direction.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Refix_Shared_PhysicianVw : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
