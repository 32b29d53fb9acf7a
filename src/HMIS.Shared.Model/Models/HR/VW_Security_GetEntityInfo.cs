/*
 * View row that exposes only an entity ID.
 */
namespace HMIS.Shared.Model.Models.HR
{
    public class VW_Security_GetEntityInfo
    {
        public long ID { get; set; }
    }
}
