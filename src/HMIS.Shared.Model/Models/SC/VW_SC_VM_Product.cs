/*
 * Slimmer product row than VW_SC_Product: a single UOMID with its names replaces the sales,
 * purchase and stock units, and flags, description, prefix, SFDA code and entity ID are absent.
 */
namespace HMIS.Shared.Model.Models.SC
{
    public class VW_SC_VM_Product
    {
        public long ID { get; set; }
        public string Code { get; set; }
        public string EnName { get; set; }
        public string ArName { get; set; }
        public long? ProductCategoryID { get; set; }
        public string ProductCategoryEnName { get; set; }
        public string ProductCategoryArName { get; set; }
        public int? ProductClassificationID { get; set; }
        public string ProductClassificationEnName { get; set; }
        public string ProductClassificationArName { get; set; }
        public long? UOMID { get; set; }
        public string UOMEnName { get; set; }
        public string UOMArName { get; set; }
    }
}
