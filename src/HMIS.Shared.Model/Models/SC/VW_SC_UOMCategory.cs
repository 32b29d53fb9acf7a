/*
 * Unit-of-measure category row: ID, code, English and Arabic names, description, non-nullable
 * active and deleted flags, and optional entity ID.
 */
namespace HMIS.Shared.Model.Models.SC
{
    public class VW_SC_UOMCategory
    {
        public long ID { get; set; }
        public string Code { get; set; }
        public string EnName { get; set; }
        public string ArName { get; set; }
        public string Description { get; set; }
        public bool IsActive { get; set; }
        public bool IsDeleted { get; set; }
        public long? EntityID { get; set; }
    }
}
