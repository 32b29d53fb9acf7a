/*
 * Creates an HR view listing every employee with names, position names and the job type ID; Down
 * drops it.
 */
namespace HMIS.Shared.Migrations {
    using System.Data.Entity.Migrations;
    
    public partial class Create_Vw_Hr_Employee : DbMigration
    {
        public override void Up()
        {
            // Position is matched on LocalId, not ID. The LEFT JOINs keep employees without a
            // position or job and return NULL for those columns.
            Sql(@"
                Create VIEW [Shared].[Vw_Hr_Employee] AS
                    SELECT emp.ID AS ID,
                    jb.TypeID AS JobCategoryID,
                    emp.ArName AS EmployeeArName,
                    emp.EnName AS EmployeeEnName,
                    pos.ArName AS PositionArName,
                    pos.EnName AS PositionEnName
                    FROM HR.Employee emp
                    LEFT JOIN HR.Position as pos ON emp.PositionID = pos.LocalId
                    LEFT JOIN HR.Job as jb ON pos.JobID = jb.ID
            ");
        
        }
        
        public override void Down()
        {
            Sql(
                @" DROP VIEW [Shared].[Vw_Hr_Employee]; ");
        }
    }
}
