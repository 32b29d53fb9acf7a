/*
 * Room view row keyed by RoomID, with its floor and building each given as a nullable ID plus
 * English and Arabic names, and entity scope.
 */
namespace HMIS.Shared.Model.Models.HS
{
    public class VW_HS_Room
    {
        public long RoomID { get; set; }
        public string RoomEnName { get; set; }
        public string RoomArName { get; set; }
        public long? FloorID { get; set; }
        public string FloorEnName { get; set; }
        public string FloorArName { get; set; }
        public long? BuildingID { get; set; }
        public string BuildingEnName { get; set; }
        public string BuildingArName { get; set; }
        public long? EntityID { get; set; }
    }
}
