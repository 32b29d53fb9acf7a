/*
 * Perform transaction row linking a service transaction to the performing nurse's ID and names,
 * plus a nullable flag for nurse creation.
 */
namespace HMIS.Shared.Model.Models.NP
{
    public class Vw_NP_PerformTransaction
    {
        public long ID { get; set; }
        public long? PerformByNurseID { get; set; }
        public string PerformByNurseEnName { get; set; }
        public string PerformByNurseArName { get; set; }
        public long? ServiceTransactionID { get; set; }
        public bool? IsCreatedByNurse { get; set; }
    }
}
