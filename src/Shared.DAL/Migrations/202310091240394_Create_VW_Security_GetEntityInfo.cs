/*
 * Creates a view exposing every column of Security.Entity; Down drops it.
 */
namespace HMIS.Shared.Migrations {
    using System.Data.Entity.Migrations;
    
    public partial class Create_VW_Security_GetEntityInfo : DbMigration
    {
        public override void Up()
        {
           
            // SQL Server fixes a SELECT * view's columns at creation, so Entity columns added
            // later need sp_refreshview.
            Sql(@"


             CREATE VIEW [Shared].[VW_Security_GetEntityInfo]
             AS
             SELECT * from [Security].[Entity]


");
        }
        
        public override void Down()
        {
            Sql(@"
                DROP VIEW [Shared].[VW_Security_GetEntityInfo]
                ");
        }
    }
}
