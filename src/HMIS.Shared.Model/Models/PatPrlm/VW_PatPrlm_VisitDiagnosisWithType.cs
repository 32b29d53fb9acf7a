/*
 * Per-visit row splitting diagnosis codes and names into primary and secondary strings, with an
 * optional time the row was added.
 */
using System;

namespace HMIS.Shared.Model.Models.PatPrlm
{
    public class VW_PatPrlm_VisitDiagnosisWithType
    {
        public long VisitID { get; set; }
        public string PrimaryDiagnoseCodes { get; set; }
        public string PrimaryDiagnoseNames { get; set; }
        public string SecondaryDiagnoseCodes { get; set; }
        public string SecondaryDiagnoseNames { get; set; }
        public DateTime? AddedDateTime { get; set; }
    }
}
