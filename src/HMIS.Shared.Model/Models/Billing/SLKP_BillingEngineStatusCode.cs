/*
 * Billing engine status lookup holding a code name and English and Arabic display names.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace HMIS.Shared.Model.Models.Billing
{
    public class SLKP_BillingEngineStatusCode
    {
        /// <summary>
        /// With DatabaseGenerated None, every insert must supply its own ID because the database
        /// assigns none.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int ID { get; set; }
        public string Name { get; set; }
        public string DisplayEnName { get; set; }
        public string DisplayArName { get; set; }
    }
}
