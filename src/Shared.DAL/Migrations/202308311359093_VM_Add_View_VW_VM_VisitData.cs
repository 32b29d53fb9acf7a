/*
 * Migration that creates the schema-bound view Shared.VW_VM_VisitData, which joins each visit to
 * its classification, its visit type and two speciality lookups to expose Arabic and English
 * names; Down removes the view if it is present.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class VM_Add_View_VW_VM_VisitData : DbMigration
    {
        public override void Up()
        {
            // The check against sys.views in the Shared schema drops any earlier copy of the view
            // first, so the CREATE that follows does not fail when the view already exists.
            Sql(@"
                IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_VM_VisitData' AND type = 'v' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
				BEGIN
					DROP VIEW [Shared].[VW_VM_VisitData]
				END");

            // The inner joins drop visits whose classification or type has no match, while the
            // left joins keep visits with no speciality and give them null speciality names. WITH
            // SCHEMABINDING ties the view to the tables it reads, so they cannot be changed in
            // ways that affect it while the view exists.
            Sql(@"CREATE  VIEW [Shared].[VW_VM_VisitData]
				WITH SCHEMABINDING
				AS
				SELECT
					V.ID AS ID,
					V.SpecialtyID As VisitSpecialityID ,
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
				
            ");
        }
        
        public override void Down()
        {
            Sql(@"
				IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_VM_VisitData' AND type = 'v' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
				BEGIN
					DROP VIEW [Shared].[VW_VM_VisitData]
				END
            ");
        }
    }
}
