/*
 * Configuration row holding a minimum input barcode length, a CagetoryUOMTypeID, a posting
 * adjustment warehouse ID and an optional auto-posting flag.
 */
namespace HMIS.Shared.Model.Models.LabRad
{
    public class CISConfiguration
    {
        public int ID { get; set; }
        public long InputMinBarCodeLength { get; set; }
        public long CagetoryUOMTypeID { get; set; }
        public long PostingAdjustmentWarehouseID { get; set; }
        public bool? PostingAdjustmentAutometically { get; set; }
    }
}
