/*
 * Redefines Shared.VW_PMGT_Drug to include each drug's generic strength and its unit names
 * alongside the drug's own strength and dosage form.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class PMGT_ALTER_VW_PMGT_Drug : DbMigration
    {
        public override void Up()
        {
            // The left joins keep every drug, with NULL names where a lookup row is missing. A
            // drug with several DrugGeneric rows yields one row per generic. DISTINCT removes only
            // rows that are identical in every column, so two generics with different strengths
            // still give two rows.
            Sql(@"ALTER VIEW [Shared].[VW_PMGT_Drug]
AS
SELECT DISTINCT  Drug.[ID]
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
	  ,DrugGeneric.Strength as GenericStrength
	  ,GenericStrengthUnit.ArName as GenericStrengthUnitArName
	  ,GenericStrengthUnit.EnName as GenericStrengthUnitEnName
  FROM [PMGT].[Drug] as Drug
LEFT JOIN [PMGT].[StrengthUnit] as StrengthUnit
 ON Drug.StrengthUnitID = StrengthUnit.ID
LEFT JOIN [PMGT].[DosageForm] as DosageForm
 ON DosageForm.ID = Drug.DosageFormID
 LEFT JOIN [PMGT].[DrugGeneric] as DrugGeneric
 ON DrugGeneric.DrugID = Drug.[ID]
LEFT JOIN [PMGT].[StrengthUnit] as GenericStrengthUnit
 ON DrugGeneric.StrengthUnitID = GenericStrengthUnit.ID

");
        }
        
        public override void Down()
        {
        }
    }
}
