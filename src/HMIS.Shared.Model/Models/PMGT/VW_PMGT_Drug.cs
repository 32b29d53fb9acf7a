/*
 * Flat row pairing a drug's lookup IDs with the English and Arabic names of its dosage form and
 * strength unit, plus a separate generic strength and unit names.
 */
namespace HMIS.Shared.Model.Models.PMGT
{
    public class VW_PMGT_Drug
    {
        public long ID { get; set; }
        public int? TherapyTypeID { get; set; }
        public long? DosageFormID { get; set; }
        public decimal? Strength { get; set; }
        public long? StrengthUnitID { get; set; }
        public string SFDACode { get; set; }
        public int? MedicationTypeID { get; set; }
        public long? EntityID { get; set; }
        /// <summary>
        /// Non-nullable, so a null in the source column makes EF materialization throw.
        /// </summary>
        public bool IsDeleted { get; set; }
        public string StrengthUnitArName { get; set; }
        public string StrengthUnitEnName { get; set; }
        public string DosageFormArName { get; set; }
        public string DosageFormEnName { get; set; }
        public decimal? GenericStrength { get; set; }
        public string GenericStrengthUnitArName { get; set; }
        public string GenericStrengthUnitEnName { get; set; }
    }
}
