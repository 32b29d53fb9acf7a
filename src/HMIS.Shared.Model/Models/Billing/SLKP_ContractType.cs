/*
 * Contract type lookup with English and Arabic names; inserts supply the ID, because the database
 * does not generate it.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace HMIS.Shared.Model.Models.Billing
{
    public class SLKP_ContractType
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public string EnName { get; set; }
        public string ArName { get; set; }
    }
}
