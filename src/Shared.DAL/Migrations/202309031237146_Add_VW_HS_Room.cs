/*
 * Migration that creates the view Shared.VW_HS_Room, which walks HSM.HospitalStructure up two
 * parent levels to pair each room with its floor and building names; Down drops the view.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Add_VW_HS_Room : DbMigration
    {
        public override void Up()
        {
            // Only rows with HospitalStructureTypeID 3 are taken as rooms, and the inner joins
            // drop any whose parent or grandparent row is missing. No existence check comes before
            // CREATE, so Up fails if the view already exists.
            Sql(@"
                CREATE VIEW Shared.VW_HS_Room AS
                SELECT	Room.ID AS RoomID, Room.EnName AS RoomEnName, Room.ArName AS RoomArName,
		                Floors.ID AS FloorID, Floors.EnName AS FloorEnName, Floors.ArName AS FloorArName,
		                Building.ID AS BuildingID, Building.EnName AS BuildingEnName, Building.ArName AS BuildingArName,
		                Room.EntityID AS EntityID
                FROM	HSM.HospitalStructure AS Room
                INNER JOIN HSM.HospitalStructure AS Floors ON Room.ParentID = Floors.ID
                INNER JOIN HSM.HospitalStructure AS Building ON Floors.ParentID = Building.ID
                WHERE Room.HospitalStructureTypeID = 3
                ");
        }
        
        public override void Down()
        {
            Sql(@"DROP VIEW Shared.VW_HS_Room");
        }
    }
}
