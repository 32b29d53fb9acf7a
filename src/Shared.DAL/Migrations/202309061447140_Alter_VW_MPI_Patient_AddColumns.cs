namespace HMIS.Shared.Migrations
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    using System.Resources;
    
    [GeneratedCode("EntityFramework.Migrations", "6.1.3-40302")]
    public sealed class Alter_VW_MPI_Patient_AddColumns : DbMigration, IMigrationMetadata
    {
        private readonly ResourceManager Resources = new ResourceManager(typeof(Alter_VW_MPI_Patient_AddColumns));

        string IMigrationMetadata.Id
        {
            get { return "202309061447140_Alter_VW_MPI_Patient_AddColumns"; }
        }

        string IMigrationMetadata.Source
        {
            get { return null; }
        }

        string IMigrationMetadata.Target
        {
            get { return Resources.GetString("Target"); }
        }

        public override void Up()
        {
            Sql(@"

  ALTER view [Shared].[VW_MPI_Patient] As 
                      
                      Select
                           Patient.ID ,
                           Patient.Code As PatientCode,
                           CONCAT(ArFirstName,' ', ArSecondName,' ', ArThirdName,' ',ArLastName) AS PatientArName,
                      	   CONCAT(EnFirstName,' ', EnSecondName,' ', EnThridName,' ',EnLastName) AS PatientEnName,
                      	   GenderID AS PatientGenderID,
                      	   GenderSLKP.ArName AS GenderArName,
                      	   GenderSLKP.EnName AS GenderEnName,
                      	   NationalityID ,
                      	   NationalitySLKP.ArName AS NationalityArName,
                      	   NationalitySLKP.EnName AS NationalityEnName,
                      	   IdentificationTypeID,
                      	   IdentificationValue,
                      	   MainPhone AS PatientPhone ,
                      	   DateOfBirth AS PatientDateOfBirth,
                      	   DateOfDeath AS PatientDateOfDeath,
                      	   FLOOR((CONVERT(int, CONVERT(char(8), GETDATE(), 112)) - CONVERT(int, CONVERT(char(8), DateOfBirth, 112))) / 10000.0) AS Age,
                      	   MaritalStatusSLKP.ArName AS MaritalStatusAr,
                      	   MaritalStatusSLKP.EnName AS MaritalStatusEn,
                      	   BloodGroupSLKP.Name AS BloodGroup,
                      	   Patient.IsActive AS IsActive,
                      	   Patient.EntityID AS EntityID
                      
                      	   FROM 
                           MPI.Patient Patient
                      
                           LEFT JOIN  
                           MPI.SLKP_Gender GenderSLKP
                      	   ON GenderSLKP.ID = Patient.GenderID
                      
                      	   LEFT JOIN MPI.SLKP_Nationality NationalitySLKP
                      	   ON NationalitySLKP.ID = Patient.NationalityID
                      
                           LEFT JOIN MPI.SLKP_MaritalStatus MaritalStatusSLKP
                      	   ON MaritalStatusSLKP.ID = Patient.MaritalStatusID
                      
                           LEFT JOIN MPI.SLKP_BloodGroup BloodGroupSLKP
                      	   ON BloodGroupSLKP.ID = Patient.BloodGroupID
                      




");
        }
        
        public override void Down()
        {
        }
    }
}
