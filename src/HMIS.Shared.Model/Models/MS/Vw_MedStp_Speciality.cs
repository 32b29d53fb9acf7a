/*
 * Speciality view row holding a code, names, an optional parent speciality, an active flag and an
 * NPHIESCode.
 */
namespace HMIS.Shared.Model.Models.MS
{
    public class Vw_MedStp_Speciality
    {
        public long ID { get; set; }
        public string Code { get; set; }
        public string EnName { get; set; }
        public string ArName { get; set; }
        public long? ParentID { get; set; }
        public bool IsActive { get; set; }
        public string NPHIESCode { get; set; }
    }
}
