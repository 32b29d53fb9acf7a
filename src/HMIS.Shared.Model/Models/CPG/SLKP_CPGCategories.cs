/*
 * CPG category lookup with Arabic and English names; inserts supply the ID, because the database
 * does not generate it.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace HMIS.Shared.Model.Models.CPG
{
    public class SLKP_CPGCategories
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public string ArName { get; set; }
        public string EnName { get; set; }
    }
}
