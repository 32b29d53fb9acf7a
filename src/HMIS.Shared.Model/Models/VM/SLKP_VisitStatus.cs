/*
 * Status row with Arabic and English names and three colour-code strings: a general one, and font
 * and background for pharmacy display.
 */
namespace HMIS.Shared.Model.Models.VM
{
    public class SLKP_VisitStatus
    {
        public int ID { get; set; }
        public string ArName { get; set; }
        public string EnName { get; set; }
        public string StatusColorCode { get; set; }
        public string PharmacyStatusFontColorCode { get; set; }
        public string PharmacyStatusBackgroundColorCode { get; set; }
    }
}
