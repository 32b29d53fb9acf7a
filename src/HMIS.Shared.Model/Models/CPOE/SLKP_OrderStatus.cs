/*
 * Order status lookup with English and Arabic names and a color string; inserts supply the short
 * ID, because the database does not generate it.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace HMIS.Shared.Model.Models.CPOE
{
    public class SLKP_OrderStatus
    {
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public short ID { get; set; }
        public string OrderStatusNameEn { get; set; }
        public string Color { get; set; }
        public string OrderStatusNameAr { get; set; }
    }
}
