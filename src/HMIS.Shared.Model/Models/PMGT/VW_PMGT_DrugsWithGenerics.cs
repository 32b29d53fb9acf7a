/*
 * One row per drug ID, with generic and therapeutic names in English and Arabic each held as a
 * single string.
 */
namespace HMIS.Shared.Model.Models.PMGT
{
    public class VW_PMGT_DrugsWithGenerics
    {
        public long DrugID { get; set; }
        public string GenericEnNames { get; set; }
        public string GenericArNames { get; set; }
        public string TherapeuticEnNames { get; set; }
        public string TherapeuticArNames { get; set; }
    }
}
