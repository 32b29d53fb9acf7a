/*
 * Empty migration whose Up and Down change nothing in the database.
 */
using System.Data.Entity.Migrations;

namespace HMIS.Shared.Migrations
{
    public partial class Initial : DbMigration
    {
        public override void Up()
        {
        }
        
        public override void Down()
        {
        }
    }
}
