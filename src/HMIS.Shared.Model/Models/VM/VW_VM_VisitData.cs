/*
 * Flat visit row combining patient ID, date and type with speciality, main speciality and
 * classification, each ID paired with its Arabic and English names.
 */
using System;

namespace HMIS.Shared.Model.Models.VM
{
    public class VW_VM_VisitData
    {
        public long ID { get; set; }
        public long? PatientID { get; set; }
        public long? VisitSpecialityID { get; set; }
        /// <summary>
        /// A plain int status code; SLKP_VisitStatus has an int ID, but no navigation links the two
        /// here.
        /// </summary>
        public int? VisitStatus { get; set; }
        public string SpecialityArName { get; set; }
        public string SpecialityEnName { get; set; }
        public long? VisitMainSpecialityID { get; set; }
        public string MainSpecialityArName { get; set; }
        public string MainSpecialityEnName { get; set; }
        public int? VisitClassificationID { get; set; }
        public string ClassificationArName { get; set; }
        public string ClassificationEnName { get; set; }
        public DateTime? VisitDate { get; set; }
        public int? VisitTypeID { get; set; }
        public string VisitTypeArName { get; set; }
        public string VisitTypeEnName { get; set; }
    }
}
