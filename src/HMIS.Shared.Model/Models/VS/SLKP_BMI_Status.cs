/*
 * ID with Arabic and English names for a BMI status.
 */
namespace HMIS.Shared.Model.Models.VS
{
    public class SLKP_BMI_Status
    {
        public int ID { get; set; }
        public string ArName { get; set; }
        public string EnName { get; set; }
    }
}
