/*
 * Admission order line row holding the admitting doctor's English name, notes, entity scope,
 * patient and visit, plus a separate NewVisitID alongside VisitId.
 */
namespace HMIS.Shared.Model.Models.CPOE
{
    public class VW_CPOE_AdmissionOrder
    {
        public long AdmissionOrderLineId { get; set; }
        public string AdmissionDrEnName { get; set; }
        public long? NewVisitID { get; set; }
        public string Notes { get; set; }
        public long? EntityID { get; set; }
        public long? PatientId { get; set; }
        public long? VisitId { get; set; }
        public string EnName { get; set; }
    }
}
