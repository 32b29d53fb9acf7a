/*
 * Frequency unit lookup keyed by a short ID that inserts supply. It holds names, abbreviations, a
 * display order and two decimal ratios, BaseUnitRatio and LOSBaseUnitRatio.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace HMIS.Shared.Model.Models.CPOE
{
    public class SLKP_FrequencyUnit
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short ID { get; set; }
        public string NameAr { get; set; }
        public string NameEn { get; set; }
        public short Order { get; set; }
        public string AbbreviationAr { get; set; }
        public string AbbreviationEn { get; set; }
        public decimal BaseUnitRatio { get; set; }
        public decimal LOSBaseUnitRatio { get; set; }
    }
}
