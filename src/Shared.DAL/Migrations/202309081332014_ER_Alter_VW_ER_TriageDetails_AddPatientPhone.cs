/*
 * Rebuilds Shared.VW_ER_TriageDetails to expose the patient phone stored on ER.PatientTransaction.
 * Up drops any existing view and recreates it with PatientPhone added and PatientTransactionID
 * left out of the select list. Down drops it again and restores the definition the preceding
 * migration's Up created, with PatientTransactionID and without PatientPhone. The drop and the
 * create are separate Sql calls because CREATE VIEW has to start its own batch.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class ER_Alter_VW_ER_TriageDetails_AddPatientPhone : DbMigration
    {
        public override void Up()
        {
            // Guarded by sys.views, so the drop does nothing when no view named
            // VW_ER_TriageDetails exists in the Shared schema.
            Sql(@"
                IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_ER_TriageDetails' AND type = 'v' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
				BEGIN
					DROP VIEW [Shared].[VW_ER_TriageDetails]
				END
				");

			// The LEFT JOINs do not collapse duplicates, so a transaction appears once per
			// matching detail row. For example, a transaction with two TriageDetail rows appears
			// twice, each row with the same PT.ID and PatientPhone.
			Sql(@"CREATE VIEW [Shared].[VW_ER_TriageDetails]
				AS
				SELECT
					PT.ID AS ID,
					PT.PatientPhone AS PatientPhone,
					TD.TriageDate AS TriageDateTime,
					PT.ArrivalDate AS ArrivalDateTime,
					DESD.DischargeDate AS DischargeDateTime,
					bed.ID AS BedID,
					bed.EnName AS BedEnName,
					bed.ArName AS BedArName,
					PT.RoomID AS RoomID,
					LR.EnName AS RoomEnName,
					LR.ArName AS RoomArName,
					PT.TriageTypeID AS TriageStatus,
					LKP_Type.EnName AS StatusEnName,
					LKP_Type.ArName AS StatusArName,
					TD.AssignedToDrID AS AssignedToDrID,
					TD.AssignedToDrEnName AS AssignedToDrEnName,
					TD.AssignedToDrArName AS AssignedToDrArName,
					TD.AssignedToNurseID AS AssignedNurseID,
					TD.AssignedToNurseEnName AS AssignedNurseEnName,
					TD.AssignedToNurseArName AS AssignedNurseArName,					
					Zone.ID AS ZoneID,
					Zone.ArName AS ZoneArName,
					Zone.EnName AS ZoneEnName
					FROM ER.PatientTransaction AS PT
					LEFT JOIN ER.TriageDetail TD ON TD.PatientTransactionID = PT.ID
					LEFT JOIN ER.Bed AS bed ON bed.ID = TD.BedID
					LEFT JOIN ER.LKP_Room AS LR ON PT.RoomID = LR.ID
					LEFT JOIN ER.DischargeDetail AS DESD ON PT.ID = DESD.PatientTransactionID
					LEFT JOIN ER.SLKP_TriageType AS LKP_Type ON PT.TriageTypeID = LKP_Type.ID
					LEFT JOIN ER.Zone Zone ON bed.ZoneID = Zone.ID				
            ");
        }
        
        public override void Down()
        {
			// Down repeats Up's guarded drop so that the older definition can be created under the
			// same name.
			Sql(@"
				IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_ER_TriageDetails' AND type = 'v' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
				BEGIN
					DROP VIEW [Shared].[VW_ER_TriageDetails]
				END
				");

			// ID still comes from PT.ID, so readers keyed on ID see no change. Only PatientPhone
			// disappears and PatientTransactionID returns.
			Sql(@"CREATE VIEW [Shared].[VW_ER_TriageDetails]
				AS
				SELECT
					PT.ID AS ID,
					TD.TriageDate AS TriageDateTime,
					PT.ArrivalDate AS ArrivalDateTime,
					DESD.DischargeDate AS DischargeDateTime,
					bed.ID AS BedID,
					bed.EnName AS BedEnName,
					bed.ArName AS BedArName,
					PT.RoomID AS RoomID,
					LR.EnName AS RoomEnName,
					LR.ArName AS RoomArName,
					PT.TriageTypeID AS TriageStatus,
					LKP_Type.EnName AS StatusEnName,
					LKP_Type.ArName AS StatusArName,
					TD.AssignedToDrID AS AssignedToDrID,
					TD.AssignedToDrEnName AS AssignedToDrEnName,
					TD.AssignedToDrArName AS AssignedToDrArName,
					TD.AssignedToNurseID AS AssignedNurseID,
					TD.AssignedToNurseEnName AS AssignedNurseEnName,
					TD.AssignedToNurseArName AS AssignedNurseArName,
					TD.PatientTransactionID AS PatientTransactionID,
					Zone.ID AS ZoneID,
					Zone.ArName AS ZoneArName,
					Zone.EnName AS ZoneEnName
					FROM ER.PatientTransaction AS PT
					LEFT JOIN ER.TriageDetail TD ON TD.PatientTransactionID = PT.ID
					LEFT JOIN ER.Bed AS bed ON bed.ID = TD.BedID
					LEFT JOIN ER.LKP_Room AS LR ON PT.RoomID = LR.ID
					LEFT JOIN ER.DischargeDetail AS DESD ON PT.ID = DESD.PatientTransactionID
					LEFT JOIN ER.SLKP_TriageType AS LKP_Type ON PT.TriageTypeID = LKP_Type.ID
					LEFT JOIN ER.Zone Zone ON bed.ZoneID = Zone.ID 
				
            ");
		}
	}
}
