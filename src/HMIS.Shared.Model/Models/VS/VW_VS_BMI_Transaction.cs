/*
 * BMI record for a patient and visit: BMI value, weight, height, target, maximum and minimum
 * weights, a status ID, and created and transaction times.
 */
using System;

namespace HMIS.Shared.Model.Models.VS
{
    public class VW_VS_BMI_Transaction
    {
        public long ID { get; set; }
        public long? PatientID { get; set; }
        public long? VisitID { get; set; }
        /// <summary>
        /// Stored as given; nothing here computes it from Weight and Height.
        /// </summary>
        public decimal? BMIValue { get; set; }
        public decimal? Weight { get; set; }
        public decimal? Height { get; set; }
        public decimal? TargetWeight { get; set; }
        public decimal? MaxWeight { get; set; }
        public decimal? MinWeight { get; set; }
        public DateTime? CreatedDate { get; set; }
        public DateTime? TransactionDateTime { get; set; }
        public int? BMIStatusID { get; set; }
    }
}
