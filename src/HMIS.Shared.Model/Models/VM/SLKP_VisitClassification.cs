/*
 * Classification row with names, client action name, colour string and category ID, plus a
 * navigation to its category declared virtual so EF can lazy-load it.
 */
namespace HMIS.Shared.Model.Models.VM
{
    public class SLKP_VisitClassification
    {
        public int ID { get; set; }
        public string ArName { get; set; }
        public string EnName { get; set; }
        public string ClientActionName { get; set; }
        public int CategoryID { get; set; }
        public string AbbrColor { get; set; }
        public virtual SLKP_VisitClassificationCategory SLKP_VisitClassificationCategory { get; set; }
    }
}
