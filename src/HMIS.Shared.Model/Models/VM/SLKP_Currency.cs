/*
 * ID plus Arabic and English names; EF conventions govern the key.
 */
namespace HMIS.Shared.Model.Models.VM
{
    public class SLKP_Currency
    {
        public int ID { get; set; }
        public string ArName { get; set; }
        public string EnName { get; set; }
    }
}
