/*
 * Creates the Shared.VW_PMGT_Drug view, which lists drugs with the Arabic and English names of
 * their strength unit and dosage form.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class PMGT_Create_VW_PMGT_Drug : DbMigration
    {
        public override void Up()
        {
            // Both joins are inner joins, so a drug with no matching strength unit or dosage form
            // is left out of the view.
            Sql(@"CREATE VIEW [Shared].[VW_PMGT_Drug]
AS
SELECT Drug.[ID]
      ,Drug.[TherapyTypeID]
      ,Drug.[DosageFormID]
      ,Drug.[Strength]
      ,Drug.[StrengthUnitID]
      ,Drug.[SFDACode]
      ,Drug.[MedicationTypeID]
	  ,Drug.EntityID
	  ,Drug.IsDeleted
	  ,StrengthUnit.ArName as StrengthUnitArName
	  ,StrengthUnit.EnName as StrengthUnitEnName
	  ,DosageForm.ArName as DosageFormArName
	  ,DosageForm.EnName as DosageFormEnName
  FROM [PMGT].[Drug] as Drug
JOIN [PMGT].[StrengthUnit] as StrengthUnit
 ON Drug.StrengthUnitID = StrengthUnit.ID
 JOIN [PMGT].[DosageForm] as DosageForm
 ON DosageForm.ID = Drug.DosageFormID
");
        }
        
        public override void Down()
        {
        }
    }
}
