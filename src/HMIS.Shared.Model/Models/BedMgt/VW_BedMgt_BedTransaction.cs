/*
 * Row shape of a bed transaction view. Each row holds a bed, its actual, effective and desired
 * class, a grade change and its reason, and its location as room group, room, zone, building and
 * floor. It also carries the accommodation start and end, the visit, companion number, entity
 * scope and creation date. Every coded reference is a nullable ID followed by its Arabic and
 * English names, so a row can lack any of these links.
 */
using System;

namespace HMIS.Shared.Model.Models.BedMgt
{
    public class VW_BedMgt_BedTransaction
    {
        /// <summary>
        /// BedID is the only non-nullable ID in the row.
        /// </summary>
        public long BedID { get; set; }
        public string BedArName { get; set; }
        public string BedEnName { get; set; }
        public int? ActualClassID { get; set; }
        public string ActualClassArName { get; set; }
        public string ActualClassEnName { get; set; }
        public int? EffectiveClassID { get; set; }
        public string EffectiveClassArName { get; set; }
        public string EffectiveClassEnName { get; set; }
        public int? DesiredClassID { get; set; }
        public string DesiredClassArName { get; set; }
        public string DesiredClassEnName { get; set; }
        public int? GradeChangeID { get; set; }
        public string GradeChangeArName { get; set; }
        public string GradeChangeEnName { get; set; }
        public int? GradeChangeReasonID { get; set; }
        public string GradeChangeReasonArName { get; set; }
        public string GradeChangeReasonEnName { get; set; }
        public int? RoomGroupID { get; set; }
        public string RoomGroupArName { get; set; }
        public string RoomGroupEnName { get; set; }
        public long? RoomID { get; set; }
        public string RoomArName { get; set; }
        public string RoomEnName { get; set; }
        public long? ZoneID { get; set; }
        public string ZoneArName { get; set; }
        public string ZoneEnName { get; set; }
        public long? BuildingID { get; set; }
        public string BuildingArName { get; set; }
        public string BuildingEnName { get; set; }
        public long? FloorID { get; set; }
        public string FloorArName { get; set; }
        public string FloorEnName { get; set; }
        /// <summary>
        /// Both accommodation times are nullable, so a row may carry a start without an end.
        /// </summary>
        public DateTime? AccommodationStartDateTime { get; set; }
        public DateTime? AccommodationEndDateTime { get; set; }
        public int? VisitCompanionNumber { get; set; }
        public long? VisitID { get; set; }
        public long? EntityID { get; set; }
        /// <summary>
        /// IsDeleted is a non-nullable flag kept on the row rather than removing it.
        /// </summary>
        public bool IsDeleted { get; set; }
        public DateTime? CreatedDate { get; set; }
    }
}
