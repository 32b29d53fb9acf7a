/*
 * Category row with Arabic and English names and abbreviations, reached from
 * SLKP_VisitClassification through its navigation property.
 */
namespace HMIS.Shared.Model.Models.VM
{
    public class SLKP_VisitClassificationCategory
    {
        public int ID { get; set; }
        public string CategoryNameAr { get; set; }
        public string CategoryNameEn { get; set; }
        public string AbbreviationAr { get; set; }
        public string AbbreviationEn { get; set; }
    }
}
