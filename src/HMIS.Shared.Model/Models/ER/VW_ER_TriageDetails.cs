/*
 * Emergency triage view row holding the patient's phone, triage, arrival and discharge times, bed,
 * room and zone, triage status, and the assigned doctor and nurse. Each reference is a nullable ID
 * followed by its English and Arabic names.
 */
using System;

namespace HMIS.Shared.Model.Models.ER
{
    public class VW_ER_TriageDetails
    {
        public long ID { get; set; }
        public string PatientPhone { get; set; }
        /// <summary>
        /// All three timestamps are nullable, so any of them can be absent independently of the
        /// others.
        /// </summary>
        public DateTime? TriageDateTime { get; set; }
        public DateTime? ArrivalDateTime { get; set; }
        public DateTime? DischargeDateTime { get; set; }
        public long? BedID { get; set; }
        public string BedEnName { get; set; }
        public string BedArName { get; set; }
        public long? RoomID { get; set; }
        public string RoomEnName { get; set; }
        public string RoomArName { get; set; }
        public int? TriageStatusID { get; set; }
        public string StatusEnName { get; set; }
        public string StatusArName { get; set; }
        public long? AssignedToDrID { get; set; }
        public string AssignedToDrEnName { get; set; }
        public string AssignedToDrArName { get; set; }
        public long? AssignedNurseID { get; set; }
        public string AssignedNurseEnName { get; set; }
        public string AssignedNurseArName { get; set; }
        public long? ZoneID { get; set; }
        public string ZoneArName { get; set; }
        public string ZoneEnName { get; set; }
    }
}
