/*
 * Category row with code, names, flags and an optional entity ID; ParentID can hold another
 * category's ID, and null leaves it without one.
 */
namespace HMIS.Shared.Model.Models.SC
{
    public class VW_SC_ProductCategory
    {
        public long ID { get; set; }
        public string Code { get; set; }
        public long? ParentID { get; set; }
        public string EnName { get; set; }
        public string ArName { get; set; }
        public int? ProductClassificationID { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        /// <summary>
        /// Nullable, unlike IsActive and IsDeleted, so a missing value reads as null rather than
        /// false.
        /// </summary>
        public bool? IsTaxableBonus { get; set; }
        public bool IsDeleted { get; set; }
        public long? InvoiceGroupID { get; set; }
        public long? EntityID { get; set; }
    }
}
