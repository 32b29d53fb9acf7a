/*
 * Rebuilds Shared.VW_VM_VisitData, which lists visits with their patient and creation date plus
 * the Arabic and English names of the specialty, main specialty, classification and visit type.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    using System.CodeDom.Compiler;
    
    public sealed partial class VM_AlterVisitDataView : DbMigration
    {
        public override void Up()
        {
            // Passing false leaves this drop inside the migration's transaction. The view is
            // looked up in sys.views under the Shared schema.
            Sql("\r\n                IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_VM_VisitData' AND type = 'v' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))\r\n\t\t\t\tBEGIN\r\n\t\t\t\t\tDROP VIEW [Shared].[VW_VM_VisitData]\r\n\t\t\t\tEND", false);
            // WITH SCHEMABINDING requires the two-part table names used here and blocks changes to
            // the referenced columns while the view exists. Classification and visit type are
            // inner joins, so a visit with no match in either is omitted. The specialty joins are
            // left joins, so a missing specialty gives null names and the visit is kept.
            Sql("CREATE  VIEW [Shared].[VW_VM_VisitData]\r\n\t\t\t\tWITH SCHEMABINDING\r\n\t\t\t\tAS\r\n\t\t\t\tSELECT\r\n\t\t\t\t\tV.ID AS ID,\r\n                    V.PatientID AS PatientID,\r\n\t\t\t\t\tV.SpecialtyID As VisitSpecialityID ,\r\n\t\t\t\t\tSP.ArName SpecialityArName,\r\n\t\t\t\t\tSP.EnName AS SpecialityEnName,\r\n\t\t\t\t\tV.MainSpecialityID AS VisitMainSpecialityID,\r\n\t\t\t\t\tMSP.ArName AS MainSpecialityArName,\r\n\t\t\t\t\tMSP.EnName AS MainSpecialityEnName,\r\n\t\t\t\t\tVisitClassificationID AS VisitClassificationID ,\r\n\t\t\t\t\tVC.ArName AS ClassificationArName,\r\n\t\t\t\t\tVC.EnName As ClassificationEnName ,\r\n\t\t\t\t\tV.CreatedDate AS VisitDate,\r\n\t\t\t\t\tV.VisitTypeID AS VisitTypeID,\r\n\t\t\t\t\tVT.ArName AS VisitTypeArName,\r\n\t\t\t\t\tVT.EnName AS VisitTypeEnName\r\n\t\t\t\t\tFROM VisitMgt.Visit V\r\n\t\t\t\t\t\tJOIN VisitMgt.SLKP_VisitClassification VC ON v.VisitClassificationID =VC.ID\r\n\t\t\t\t\t\tINNER JOIN VisitMgt.SLKP_VisitType AS VT ON V.VisitTypeID = VT.ID\r\n\t\t\t\t\t\tLEFT JOIN MedStp.Speciality AS SP ON v.SpecialtyID = SP.ID\r\n\t\t\t\t\t\tLEFT JOIN MEDSTP.Speciality AS MSP ON V.MainSpecialityID = MSP.ID\r\n\t\t\t\t\r\n            ");
        }
        
        public override void Down()
        {
        }
    }
}
