/*
 * Dispensed item row linking a service transaction to an employee with English and Arabic names,
 * plus a nullable flag for nurse creation.
 */
namespace HMIS.Shared.Model.Models.NP
{
    public class Vw_NP_DispensedItem
    {
        public long ID { get; set; }
        public long? EmployeeID { get; set; }
        public string EmployeeEnName { get; set; }
        public string EmployeeArName { get; set; }
        public long? ServiceTransactionID { get; set; }
        public bool? IsCreatedByNurse { get; set; }
    }
}
