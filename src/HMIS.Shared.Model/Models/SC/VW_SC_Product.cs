/*
 * Flat product row with code, description and status flags, carrying category, classification and
 * three unit-of-measure references (sales, purchase, stock), each ID paired with its English and
 * Arabic names.
 */
namespace HMIS.Shared.Model.Models.SC
{
    public class VW_SC_Product
    {
        public long ID { get; set; }
        public string Code { get; set; }
        public string CodePrefix { get; set; }
        public string EnName { get; set; }
        public string ArName { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// IsActive and IsDeleted are both non-nullable, so a null in either source column makes EF
        /// materialization throw.
        /// </summary>
        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }
        public long? UOMCategoryID { get; set; }
        public long? ProductCategoryID { get; set; }
        public string ProductCategoryEnName { get; set; }
        public string ProductCategoryArName { get; set; }
        /// <summary>
        /// An int, matching SLKP_ProductClassification's int key, while the other references here
        /// are long.
        /// </summary>
        public int? ProductClassificationID { get; set; }
        public string ProductClassificationEnName { get; set; }
        public string ProductClassificationArName { get; set; }
        public long? ProductSalesUOMID { get; set; }
        public string SalesUOMEnName { get; set; }
        public string SalesUOMArName { get; set; }
        public long? PurchaseUOMID { get; set; }
        public string PurchaseUOMEnName { get; set; }
        public string PurchaseUOMArName { get; set; }
        public long? ProductStockUOMID { get; set; }
        public string ProductStockUOMEnName { get; set; }
        public string ProductStockUOMArName { get; set; }
        public string SFDACode { get; set; }
        public long? EntityID { get; set; }
    }
}
