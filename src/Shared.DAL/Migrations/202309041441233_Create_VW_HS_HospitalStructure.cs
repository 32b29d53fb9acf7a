/*
 * Defines the Shared.VW_HS_HospitalStructure view, listing ID and names from
 * HSM.HospitalStructure, and drops it on rollback.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Create_VW_HS_HospitalStructure : DbMigration
    {
        public override void Up()
        {
            // A NULL in IsDeleted or IsActive also hides a row, since neither comparison is then
            // true.
            Sql(@"

               CREATE VIEW [Shared].[VW_HS_HospitalStructure]
               AS
               SELECT 
                       ID,
               		   ArName,
               		   EnName 
               FROM  [HSM].[HospitalStructure]
               WHERE IsDeleted <>1 AND IsActive = 1



");
        }
        
        public override void Down()
        {
            Sql("DROP VIEW [Shared].[VW_HS_HospitalStructure]");
        }
    }
}
