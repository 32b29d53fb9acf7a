namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class Alter_VW_BedMgt_BedTransaction1 : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        public override void Up()
        {
            Sql("\r\n\r\nALTER VIEW [Shared].[VW_BedMgt_BedTransaction]\r\nAS\r\nSELECT \r\n\r\n       Bed.ID AS BedID ,\r\n       Bed.ArName AS BedArName,\r\n       Bed.EnName AS BedEnName,\r\n       \r\n       ActualClass.ID AS ActualClassID,\r\n       ActualClass.ArName AS ActualClassArName,\r\n       ActualClass.EnName AS ActualClassEnName,\r\n\r\n\t   BedTransaction.EffectiveClassID AS EffectiveClassID,\r\n\t   EffectiveClass.ArName AS EffectiveClassArName,\r\n\t   EffectiveClass.EnName AS EffectiveClassEnName,\r\n\r\n\r\n\t   BedTransaction.DesiredClassID AS DesiredClassID,\r\n\t   DesiredClass.ArName AS DesiredClassArName,\r\n\t   DesiredClass.EnName AS DesiredClassEnName,\r\n\r\n\r\n\r\n\t   BedTransaction.GradeChangeID AS GradeChangeID,\r\n\t   GradeChangeSLKP.ArName AS GradeChangeArName,\r\n\t   GradeChangeSLKP.EnName AS GradeChangeEnName,\r\n\r\n\t   BedTransaction.ChangeReasonID AS GradeChangeReasonID,\r\n\t   ChangeReasonSLKP.ArName AS GradeChangeReasonArName,\r\n\t   ChangeReasonSLKP.EnName AS GradeChangeReasonEnName,\r\n\r\n\t   BedTransaction.RoomGroupID AS RoomGroupID,\r\n\t   RoomGroupSLKP.ArName AS RoomGroupArName,\r\n\t   RoomGroupSLKP.EnName AS RoomGroupEnName,\r\n\r\n\r\n\t   HospitalStructure.RoomID AS RoomID,\r\n\t   HospitalStructure.RoomArName AS RoomArName,\r\n\t   HospitalStructure.RoomEnName AS RoomEnName,\r\n\r\n\t   HospitalStructure.ZoneID AS ZoneID,\r\n\t   HospitalStructure.ZoneArName AS ZoneArName,\r\n\t   HospitalStructure.ZoneEnName AS ZoneEnName,\r\n\r\n\t   HospitalStructure.BuildingID AS BuildingID,\r\n\t   HospitalStructure.BuildingArName AS BuildingArName,\r\n\t   HospitalStructure.BuildingEnName AS BuildingEnName,\r\n\r\n\t   HospitalStructure.FloorID As FloorID,\r\n\t   HospitalStructure.FloorArName AS FloorArName,\r\n\t   HospitalStructure.FloorEnName AS FloorEnName,\r\n\r\n\t   BedTransaction.EffectiveDate AS AccommodationStartDateTime,\r\n\t   BedTransaction.ExpectedDischargeDate AS AccommodationEndDateTime,\r\n\r\n\t   BedTransaction.NoOfCompanions AS VisitCompanionNumber,\r\n\r\n\t   BedTransaction.VisitID AS VisitID,\r\n\t   BedTransaction.EntityID AS EntityID,\r\n\t   BedTransaction.IsDeleted AS IsDeleted,\r\n\t   BedTransaction.CreatedDate AS CreatedDate\r\n\r\n\r\n\r\nfrom \r\n       BedMgt.LKP_Bed AS Bed \r\n\r\nINNER JOIN \r\n       BedMgt.SLKP_Class AS ActualClass\r\n\r\nON \r\n       Bed.ClassID = ActualClass.ID\r\n\r\n\r\n\r\nINNER JOIN \r\n       BedMgt.PatientBedTransaction AS BedTransaction \r\n\r\nON \r\n      BedTransaction.BedID = Bed.ID\r\n\r\n\r\nINNER JOIN \r\n      BedMgt.SLKP_HospitalStructure AS HospitalStructure\r\n\r\nON\r\n      Bed.HospitalStructureID = HospitalStructure.ID\r\n\r\nLEFT JOIN \r\n       BedMgt.SLKP_Class AS EffectiveClass\r\n\r\nON \r\n       BedTransaction.EffectiveClassID = EffectiveClass.ID\r\n\r\n\r\n\r\nLEFT JOIN \r\n       BedMgt.SLKP_Class AS  DesiredClass\r\n\r\nON \r\n       BedTransaction.DesiredClassID = DesiredClass.ID\r\n\r\n\r\nLEFT JOIN \r\n      BedMgt.SLKP_GradeChange AS GradeChangeSLKP\r\n\r\nON \r\n      GradeChangeSLKP.ID = BedTransaction.GradeChangeID\r\n \r\nLEFT JOIN \r\n      BedMgt.SLKP_ChangeReason AS ChangeReasonSLKP\r\n\r\nON \r\n      ChangeReasonSLKP.ID = BedTransaction.ChangeReasonID\r\n\r\nLEFT JOIN \r\n      BedMgt.SLKP_RoomGroup AS RoomGroupSLKP\r\n\r\nON \r\n      RoomGroupSLKP.ID = BedTransaction.RoomGroupID\r\n    \r\n\r\n\r\n\r\n\r\n\r\n");
        }
        
        public override void Down()
        {
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "202310181404060_Alter_VW_BedMgt_BedTransaction1"; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        private readonly global::System.Resources.ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(Alter_VW_BedMgt_BedTransaction1));
    }
}
