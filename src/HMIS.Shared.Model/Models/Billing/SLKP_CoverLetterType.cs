/*
 * Cover letter type lookup with NameEN and NameAR; inserts supply the ID, because the database
 * does not generate it.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace HMIS.Shared.Model.Models.Billing
{
    public class SLKP_CoverLetterType
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public string NameEN { get; set; }
        public string NameAR { get; set; }
    }
}
