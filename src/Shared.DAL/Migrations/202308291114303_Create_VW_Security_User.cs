/*
 * Creates the Shared.VW_Security_User view, with one row per non-deleted Security.User joined to
 * its employee details and employee type names.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Create_VW_Security_User : DbMigration
    {
        public override void Up()
        {
            // Both joins are LEFT, so a user with no UserEmployee row still appears, with NULL
            // employee columns. A user with several UserEmployee rows appears once per row.
            // IsDeleted <> 1 also drops users whose IsDeleted is NULL, because that comparison is
            // unknown.
            Sql(@"

Create view [Shared].[VW_Security_User] As 

Select 
       [user].ID ,
	   userEmp.EmployeeID As EmployeeID,
       userEmp.EmployeeEnName,
       userEmp.EmployeeArName,
       [user].Name As UserName,
       [user].Email ,
       employeeTypeSLKP.ArName As EmployeeTypeArName,
       employeeTypeSLKP.EnName As EmployeeTypeEnName,
       userEmp.EmployeeCode,
       [user].EntityID,
       userEmp.DepartmentArName ,
       userEmp.DepartmentEnName,
       userEmp.SectionArName,
       userEmp.SectionEnName

       FROM
	   Security.[User] [user]

       LEFT JOIN 
       Security.UserEmployee userEmp
       ON [user].ID = userEmp.UserID

       LEFT JOIN 
       Security.SLKP_EmployeeType employeeTypeSLKP
       ON employeeTypeSLKP.ID = userEmp.EmployeeTypeID
       
       WHERE [user].IsDeleted <> 1


	   




");
        }
        
        public override void Down()
        {
        }
    }
}
