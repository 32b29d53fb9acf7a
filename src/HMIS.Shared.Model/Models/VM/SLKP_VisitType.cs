/*
 * ID, Arabic and English names, and a nullable active flag.
 */
namespace HMIS.Shared.Model.Models.VM
{
    public class SLKP_VisitType
    {
        public int ID { get; set; }
        public string ArName { get; set; }
        public string EnName { get; set; }
        public bool? IsActive { get; set; }
    }
}
