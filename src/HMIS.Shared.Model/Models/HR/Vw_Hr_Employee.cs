/*
 * Employee view row holding a job category ID and Arabic and English names for the employee and
 * the position.
 */
namespace HMIS.Shared.Model.Models.HR
{
    public class Vw_Hr_Employee
    {
        public long ID { get; set; }
        public int? JobCategoryID { get; set; }
        public string EmployeeArName { get; set; }
        public string EmployeeEnName { get; set; }
        public string PositionArName { get; set; }
        public string PositionEnName { get; set; }
    }
}
