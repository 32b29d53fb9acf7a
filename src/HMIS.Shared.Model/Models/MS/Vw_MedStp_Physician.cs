/*
 * Physician view row holding a code, full names and four name parts in Arabic and English, a
 * signature name, title and title display names, and supervisory level. It also carries marketing
 * tips, flags for external, active, draft, exclusive, employee and supervisor status, gender,
 * entity scope and a supervisor ID.
 */
namespace HMIS.Shared.Model.Models.MS
{
    public class Vw_MedStp_Physician
    {
        public long ID { get; set; }
        public string Code { get; set; }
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
        public string SignatureName { get; set; }
        public int? TitleID { get; set; }
        public string TitleArName { get; set; }
        public string TitleEnName { get; set; }
        public string ArTitleDisplayName { get; set; }
        public string EnTitleDisplayName { get; set; }
        public string SupervisoryLevelArName { get; set; }
        public string SupervisoryLevelEnName { get; set; }
        public string SupervisoryLevelCode { get; set; }
        public int? SupervisoryLevelID { get; set; }
        public string EnMarketingTips { get; set; }
        public string ArMarketingTips { get; set; }
        public bool? IsExternal { get; set; }
        /// <summary>
        /// IsActive is the only non-nullable flag; the others are nullable bools, so null is a
        /// third state beside true and false.
        /// </summary>
        public bool IsActive { get; set; }
        public long? EntityID { get; set; }
        public bool? IsDraft { get; set; }
        public bool? IsExclusive { get; set; }
        public bool? IsEmployee { get; set; }
        public int? GenderID { get; set; }
        public bool? IsSupervisor { get; set; }
        public long? SupervisorID { get; set; }
    }
}
