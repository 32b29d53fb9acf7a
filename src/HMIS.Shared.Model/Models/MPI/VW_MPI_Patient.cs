/*
 * Patient master index row holding the code, names, gender, nationality, identification type and
 * value, phone, and birth and death dates. It also carries age, marital status, blood group, an
 * active flag and entity scope. Coded fields come as an ID with Arabic and English names.
 */
using System;

namespace HMIS.Shared.Model.Models.MPI
{
    public class VW_MPI_Patient
    {
        public long ID { get; set; }
        public string PatientCode { get; set; }
        public string PatientArName { get; set; }
        public string PatientEnName { get; set; }
        public int? PatientGenderID { get; set; }
        public string GenderArName { get; set; }
        public string GenderEnName { get; set; }
        public int? NationalityID { get; set; }
        public string NationalityArName { get; set; }
        public string NationalityEnName { get; set; }
        public int? IdentificationTypeID { get; set; }
        public string IdentificationValue { get; set; }
        public string PatientPhone { get; set; }
        public DateTime? PatientDateOfBirth { get; set; }
        public DateTime? PatientDateOfDeath { get; set; }
        /// <summary>
        /// Age is a nullable decimal taken from the view as stored, so it may be fractional and is
        /// not derived here from PatientDateOfBirth.
        /// </summary>
        public decimal? Age { get; set; }
        public string MaritalStatusAr { get; set; }
        public string MaritalStatusEn { get; set; }
        public string BloodGroup { get; set; }
        public bool IsActive { get; set; }
        public long? EntityID { get; set; }
    }
}
