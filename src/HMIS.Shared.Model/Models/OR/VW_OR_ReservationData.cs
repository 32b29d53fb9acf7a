/*
 * Operating room reservation row holding patient, visit and order, and the patient's code, names,
 * gender and phone. It also covers the admitting physician and speciality, room, status, total
 * duration with its unit, cancellation note and reason, and the operation and its product.
 * Severity, surgeon and assistant surgeon complete the row. Each reference is a nullable ID
 * followed by its Arabic and English names.
 */
namespace HMIS.Shared.Model.Models.OR
{
    public class VW_OR_ReservationData
    {
        public long ID { get; set; }
        public long? PatientID { get; set; }
        public long? VisitID { get; set; }
        public long? OrderID { get; set; }
        public string Code { get; set; }
        public string NameAr { get; set; }
        public string NameEn { get; set; }
        public int? GenderID { get; set; }
        public string MainPhone { get; set; }
        public string GenderEn { get; set; }
        public string GenderAr { get; set; }
        public long? AdmittingPhysicianID { get; set; }
        public string AdmittingPhysicianNameAr { get; set; }
        public string AdmittingPhysicianNameEn { get; set; }
        public long? AdmittingSpecialityID { get; set; }
        public string AdmittingSpecialityNameAr { get; set; }
        public string AdmittingSpecialityNameEn { get; set; }
        public long? RoomID { get; set; }
        public string RoomNameEn { get; set; }
        public string RoomNameAr { get; set; }
        public int? StatusId { get; set; }
        public string StatusNameEn { get; set; }
        public string StatusNameAr { get; set; }
        /// <summary>
        /// TotalDuration has meaning only together with DurationUnitID, which names the unit it is
        /// counted in.
        /// </summary>
        public int? TotalDuration { get; set; }
        public int? DurationUnitID { get; set; }
        public string CancellationNote { get; set; }
        public int? CancelReasonID { get; set; }
        public long? operationID { get; set; }
        public string ProductNameEn { get; set; }
        public string ProductNameAr { get; set; }
        public long? ProductId { get; set; }
        public int? SeverityID { get; set; }
        public string SeverityNameEn { get; set; }
        public string SeverityNameAr { get; set; }
        public long? SurgeonID { get; set; }
        public long? AssSurgeonID { get; set; }
        public string SurgeonNameAr { get; set; }
        public string SurgeonNameEn { get; set; }
        public string AssSurgeonNameAr { get; set; }
        public string AssSurgeonNameEn { get; set; }
    }
}
