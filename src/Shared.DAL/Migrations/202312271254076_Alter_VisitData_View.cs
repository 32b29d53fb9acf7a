/*
 * Redefines Shared.VW_VM_VisitData, a schema-bound view that lists each visit with its specialty,
 * main specialty, classification and type names in Arabic and English.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Alter_VisitData_View : DbMigration
    {
        public override void Up()
        {
            // WITH SCHEMABINDING stops changes to the referenced tables that would affect the
            // view. The inner JOINs drop visits whose classification or type ID has no lookup row.
            // The LEFT JOINs keep visits that have no specialty or main specialty and return NULL
            // names for them.
            Sql(@"
              ALTER  VIEW [Shared].[VW_VM_VisitData]
				WITH SCHEMABINDING
				AS
				SELECT
					V.ID AS ID,
                    V.PatientID AS PatientID,
					V.SpecialtyID As VisitSpecialityID ,
					V.VisitStatusID AS VisitStatus,
					SP.ArName SpecialityArName,
					SP.EnName AS SpecialityEnName,
					V.MainSpecialityID AS VisitMainSpecialityID,
					MSP.ArName AS MainSpecialityArName,
					MSP.EnName AS MainSpecialityEnName,
					VisitClassificationID AS VisitClassificationID ,
					VC.ArName AS ClassificationArName,
					VC.EnName As ClassificationEnName ,
					V.CreatedDate AS VisitDate,
					V.VisitTypeID AS VisitTypeID,
					VT.ArName AS VisitTypeArName,
					VT.EnName AS VisitTypeEnName
					FROM VisitMgt.Visit V
						JOIN VisitMgt.SLKP_VisitClassification VC ON v.VisitClassificationID =VC.ID
						INNER JOIN VisitMgt.SLKP_VisitType AS VT ON V.VisitTypeID = VT.ID
						LEFT JOIN MedStp.Speciality AS SP ON v.SpecialtyID = SP.ID
						LEFT JOIN MEDSTP.Speciality AS MSP ON V.MainSpecialityID = MSP.ID
				
            
GO
                ");
        }
        
        public override void Down()
        {
        }
    }
}
