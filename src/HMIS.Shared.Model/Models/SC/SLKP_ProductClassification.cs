/*
 * Integer key plus English and Arabic names; EF expects the caller, not the database, to supply
 * the key.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace HMIS.Shared.Model.Models.SC
{
    public class SLKP_ProductClassification
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public string EnName { get; set; }
        public string ArName { get; set; }
    }
}
