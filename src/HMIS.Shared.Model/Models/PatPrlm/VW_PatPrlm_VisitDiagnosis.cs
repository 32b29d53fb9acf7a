/*
 * Per-visit row with diagnosis IDs and names each held in one string.
 */
namespace HMIS.Shared.Model.Models.PatPrlm
{
    public class VW_PatPrlm_VisitDiagnosis
    {
        public long VisitID { get; set; }
        public string ICDDiagnoseIDs { get; set; }
        public string ICDDiagnoseNames { get; set; }
    }
}
