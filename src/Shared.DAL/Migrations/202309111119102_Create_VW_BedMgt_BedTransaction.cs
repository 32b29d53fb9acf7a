/*
 * Creates the VW_BedMgt_BedTransaction view. It lists each patient bed transaction with its bed,
 * the bed's actual class and hospital location, and the names of the effective class, desired
 * class, grade change, change reason and room group the transaction refers to. Up issues a single
 * CREATE VIEW with no existence check, so the view must not already exist. Down makes no change.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Create_VW_BedMgt_BedTransaction : DbMigration
    {
        /// <summary>
        /// The three INNER JOINs keep only beds that have at least one PatientBedTransaction, a
        /// matching actual class and a hospital structure row. A bed with three transactions yields
        /// three rows that repeat the bed columns, and a bed with none does not appear. The
        /// remaining lookups are LEFT JOINs, so their name columns are null when the transaction's
        /// ID is null or unmatched.
        /// </summary>
        public override void Up()
        {
            // No schema prefix is given, so SQL Server creates the view in the connecting user's
            // default schema. SLKP_Class is joined three times under separate aliases for the
            // actual, effective and desired classes.
            Sql(@"




CREATE VIEW VW_BedMgt_BedTransaction
AS
SELECT 

       Bed.ID AS BedID ,
       Bed.ArName AS BedArName,
       Bed.EnName AS BedEnName,
       
       ActualClass.ID AS ActualClassID,
       ActualClass.ArName AS ActualClassArName,
       ActualClass.EnName AS ActualClassEnName,

	   BedTransaction.EffectiveClassID AS EffectiveClassID,
	   EffectiveClass.ArName AS EffectiveClassArName,
	   EffectiveClass.EnName AS EffectiveClassEnName,


	   BedTransaction.DesiredClassID AS DesiredClassID,
	   DesiredClass.ArName AS DesiredClassArName,
	   DesiredClass.EnName AS DesiredClassEnName,



	   BedTransaction.GradeChangeID AS GradeChangeID,
	   GradeChangeSLKP.ArName AS GradeChangeArName,
	   GradeChangeSLKP.EnName AS GradeChangeEnName,

	   BedTransaction.ChangeReasonID AS GradeChangeReasonID,
	   ChangeReasonSLKP.ArName AS GradeChangeReasonArName,
	   ChangeReasonSLKP.EnName AS GradeChangeReasonEnName,

	   BedTransaction.RoomGroupID AS RoomGroupID,
	   RoomGroupSLKP.ArName AS RoomGroupArName,
	   RoomGroupSLKP.EnName AS RoomGroupEnName,


	   HospitalStructure.RoomID AS RoomID,
	   HospitalStructure.RoomArName AS RoomArName,
	   HospitalStructure.RoomEnName AS RoomEnName,

	   HospitalStructure.ZoneID AS ZoneID,
	   HospitalStructure.ZoneArName AS ZoneArName,
	   HospitalStructure.ZoneEnName AS ZoneEnName,

	   HospitalStructure.BuildingID AS BuildingID,
	   HospitalStructure.BuildingArName AS BuildingArName,
	   HospitalStructure.BuildingEnName AS BuildingEnName,

	   HospitalStructure.FloorID As FloorID,
	   HospitalStructure.FloorArName AS FloorArName,
	   HospitalStructure.FloorEnName AS FloorEnName,

	   BedTransaction.EffectiveDate AS AccommodationStartDateTime,
	   BedTransaction.ExpectedDischargeDate AS AccommodationEndDateTime,

	   BedTransaction.NoOfCompanions AS VisitCompanionNumber,

	   BedTransaction.VisitID AS VisitID,
	   BedTransaction.EntityID AS EntityID



from 
       BedMgt.LKP_Bed AS Bed 

INNER JOIN 
       BedMgt.SLKP_Class AS ActualClass

ON 
       Bed.ClassID = ActualClass.ID



INNER JOIN 
       BedMgt.PatientBedTransaction AS BedTransaction 

ON 
      BedTransaction.BedID = Bed.ID


INNER JOIN 
      BedMgt.SLKP_HospitalStructure AS HospitalStructure

ON
      Bed.HospitalStructureID = HospitalStructure.ID

LEFT JOIN 
       BedMgt.SLKP_Class AS EffectiveClass

ON 
       BedTransaction.EffectiveClassID = EffectiveClass.ID



LEFT JOIN 
       BedMgt.SLKP_Class AS  DesiredClass

ON 
       BedTransaction.DesiredClassID = DesiredClass.ID


LEFT JOIN 
      BedMgt.SLKP_GradeChange AS GradeChangeSLKP

ON 
      GradeChangeSLKP.ID = BedTransaction.GradeChangeID
 
LEFT JOIN 
      BedMgt.SLKP_ChangeReason AS ChangeReasonSLKP

ON 
      ChangeReasonSLKP.ID = BedTransaction.ChangeReasonID

LEFT JOIN 
      BedMgt.SLKP_RoomGroup AS RoomGroupSLKP

ON 
      RoomGroupSLKP.ID = BedTransaction.RoomGroupID
    




");
        }
        
        public override void Down()
        {
        }
    }
}
