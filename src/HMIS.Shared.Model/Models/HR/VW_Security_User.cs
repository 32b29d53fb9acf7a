/*
 * User view row joining a login with its employee. It holds the user name, display name and email,
 * the employee's code, names and type, department and section names in both languages, and entity
 * scope. EmployeeID is nullable, so a row may have no employee linked.
 */
namespace HMIS.Shared.Model.Models.HR
{
    public class VW_Security_User
    {
        public long ID { get; set; }
        public long? EmployeeID { get; set; }
        public string EmployeeEnName { get; set; }
        public string EmployeeArName { get; set; }
        public string UserName { get; set; }
        public string DisplayName { get; set; }
        public string Email { get; set; }
        public string EmployeeTypeArName { get; set; }
        public string EmployeeTypeEnName { get; set; }
        public string EmployeeCode { get; set; }
        public long? EntityID { get; set; }
        public string DepartmentArName { get; set; }
        public string DepartmentEnName { get; set; }
        public string SectionArName { get; set; }
        public string SectionEnName { get; set; }
    }
}
