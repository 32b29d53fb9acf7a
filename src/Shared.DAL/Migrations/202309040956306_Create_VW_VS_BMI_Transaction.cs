/*
 * Defines the Shared.VW_VS_BMI_Transaction view over VS.BMI_Transaction through raw SQL, exposing
 * BMI, weight and height readings per patient and visit, and drops the view on rollback.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Create_VW_VS_BMI_Transaction : DbMigration
    {
        public override void Up()
        {
            // Because NULL <> 1 is not true in SQL, rows whose IsDeleted is NULL are filtered out
            // along with deleted ones.
            Sql(@"


              Create view [Shared].[VW_VS_BMI_Transaction] As 
              SELECT
                     ID AS ID,
                     PatientID AS PatientID ,
                     VisitID AS VisitID ,
                     BMIValue AS BMIValue,
                     Weight AS Weight,
                     Height AS Height,
                     TargetWeight AS TargetWeight,
                     MaxWeight AS MaxWeight,
                     MinWeight AS MinWeight,
                     CreatedDate AS CreatedDate,
                     TransactionDateTime AS TransactionDateTime 
              from VS.BMI_Transaction
              WHERE IsDeleted <> 1

");
        }
        
        public override void Down()
        {
            Sql("DROP VIEW [Shared].[VW_VS_BMI_Transaction]");
        }
    }
}
