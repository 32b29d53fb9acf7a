/*
 * One row per physician and speciality pairing. It carries the same code, name, flag and
 * supervisor columns as the physician row, plus the speciality's ID, code, names and parent ID and
 * whether it is the main speciality.
 */
namespace HMIS.Shared.Model.Models.MS
{
    public class Vw_MedStp_PhysicianSpeciality
    {
        public long ID { get; set; }
        public long? PhysicianID { get; set; }
        public string PhysicianCode { get; set; }
        public string ArName { get; set; }
        public string EnName { get; set; }
        public string ArFirstName { get; set; }
        public string ArSecondName { get; set; }
        public string ArThirdName { get; set; }
        public string ArLastName { get; set; }
        public string EnFirstName { get; set; }
        public string EnSecondName { get; set; }
        public string EnThirdName { get; set; }
        public string EnLastName { get; set; }
        public long? SpecialityID { get; set; }
        public string SpecialityCode { get; set; }
        public string SpecialityArName { get; set; }
        public string SpecialityEnName { get; set; }
        public long? SpecialityParentID { get; set; }
        public string EnMarketingTips { get; set; }
        public string ArMarketingTips { get; set; }
        public bool? IsExternal { get; set; }
        public bool IsActive { get; set; }
        public long? EntityID { get; set; }
        public bool? IsDraft { get; set; }
        public bool? IsExclusive { get; set; }
        public bool? IsEmployee { get; set; }
        public int? GenderID { get; set; }
        public bool? IsSupervisor { get; set; }
        public long? SupervisorID { get; set; }
        /// <summary>
        /// IsMainSpeciality is nullable, so code picking a physician's main speciality must handle
        /// rows where it is null.
        /// </summary>
        public bool? IsMainSpeciality { get; set; }
    }
}
