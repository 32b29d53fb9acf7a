/*
 * Rebuilds the drug generics view. It drops the view if it exists and then recreates it with one
 * row per DrugID. That row joins the drug's generic names, each followed by the drug's strength
 * unit, and the therapeutic category names of those generics. Down is empty, so reverting this
 * migration leaves the new definition in place.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class PMGT_Update_VW_PMGT_DrugsWithGenerics : DbMigration
    {
        public override void Up()
        {
            // CREATE VIEW must be the first statement in its batch, which is why the "go" line
            // separates it from the conditional drop. The therapeutic subquery first joins
            // category names per generic, and the outer STRING_AGG then joins those lists across
            // the drug's generics; a generic with no categories adds nothing. For example, generic
            // X with unit mg gives "X mg", and a missing generic gives " mg". The left join to
            // Drug behaves like an inner join, because the WHERE clause requires d.IsDeleted = 0.
            Sql(@"
  IF EXISTS (SELECT * FROM sys.views WHERE name = 'VW_PMGT_DrugsWithGenerics' AND type = 'V' AND schema_id = (SELECT TOP 1 schema_id FROM sys.schemas WHERE name = 'Shared'))
BEGIN
DROP VIEW [Shared].[VW_PMGT_DrugsWithGenerics]
END
go 
create  VIEW [Shared].[VW_PMGT_DrugsWithGenerics]
                  AS
	SELECT DrugGeneric.[DrugID]
	-- ,STRING_AGG(CONCAT(Generic.EnName, ' ', StrengthUnit.[EnName]),',') as GenericEnNames
	 ,STRING_AGG(CONCAT(ISNULL(Generic.EnName, ''), ' ', ISNULL(StrengthUnit.EnName, '')), ',') as GenericEnNames
	  ,STRING_AGG(CONCAT(ISNULL(Generic.ArName, ''), ' ', ISNULL(StrengthUnit.ArName, '')), ',') as GenericArNames
	 ,STRING_AGG(TherapeuticCategory.EnNames,',') as TherapeuticEnNames
	 ,STRING_AGG(TherapeuticCategory.ArNames,',') as TherapeuticArNames
  FROM [PMGT].[DrugGeneric]  as DrugGeneric
 LEFT JOIN [PMGT].[Drug] as d  ON DrugGeneric.[DrugID] = d.ID
 LEFT  JOIN [PMGT].[Generic] as Generic ON Generic.ID = DrugGeneric.GenericID
  LEFT JOIN [PMGT].[StrengthUnit] as StrengthUnit  ON StrengthUnit.ID = d.[StrengthUnitID]
LEFT JOIN (SELECT GenericTherapeuticCategory.[GenericID], STRING_AGG(TherapeuticCategory.EnName,',') as EnNames, STRING_AGG(TherapeuticCategory.ArName,',') as ArNames
   FROM [PMGT].[GenericTherapeuticCategory] as GenericTherapeuticCategory
   JOIN [PMGT].[TherapeuticCategory] as TherapeuticCategory  ON TherapeuticCategory.ID =  GenericTherapeuticCategory.[TherapeuticCategoryID]
   GROUP BY GenericTherapeuticCategory.[GenericID]) as TherapeuticCategory  ON TherapeuticCategory.[GenericID] =  DrugGeneric.GenericID
 WHERE d.IsDeleted = 0
 GROUP BY  DrugGeneric.[DrugID]

");
        }
        
        public override void Down()
        {
        }
    }
}
