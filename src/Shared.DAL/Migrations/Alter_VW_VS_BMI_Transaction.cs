namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class Alter_VW_VS_BMI_Transaction : DbMigration, System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata
    {
        public override void Up()
        {
            Sql(@"
                ALTER VIEW [Shared].[VW_VS_BMI_Transaction] AS 
                SELECT  ID, PatientID, VisitID, BMIValue, Weight, Height, TargetWeight, MaxWeight, MinWeight, CreatedDate, TransactionDateTime, BMIStatusID
                FROM    VS.BMI_Transaction
                WHERE   (IsDeleted <> 1)
                ");
        }
        
        public override void Down()
        {
            Sql(@"
                ALTER VIEW [Shared].[VW_VS_BMI_Transaction] AS 
                SELECT  ID, PatientID, VisitID, BMIValue, Weight, Height, TargetWeight, MaxWeight, MinWeight, CreatedDate, TransactionDateTime
                FROM    VS.BMI_Transaction
                WHERE   (IsDeleted <> 1)
                ");
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Id
        {
            get { return "202310241100324_Alter_VW_VS_BMI_Transaction"; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Source
        {
            get { return null; }
        }
        
        string System.Data.Entity.Migrations.Infrastructure.IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }
        
        private readonly global::System.Resources.ResourceManager Resources = new global::System.Resources.ResourceManager(typeof(Alter_VW_VS_BMI_Transaction));
    }
}
