/*
 * Creates the Shared.VW_MPI_Patient view. It flattens each MPI.Patient row together with its
 * gender, nationality, marital status and blood group lookup names, and adds a computed age.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Create_VW_MPI_Patient : DbMigration
    {
        public override void Up()
        {
            // All four lookups are LEFT JOINs, so a patient whose lookup ID is missing or
            // unmatched still appears, with NULL name columns. CONCAT turns NULL name parts into
            // empty text but keeps the spaces between them. Age subtracts the yyyymmdd integers of
            // DateOfBirth from today's and floors the result over 10000: a birthday one day away
            // gives 329999 → 32.9999 → 32, and the birthday itself gives 330000 → 33. A NULL
            // DateOfBirth gives a NULL Age.
            Sql(@"


Create view [Shared].[VW_MPI_Patient] As 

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
	   FLOOR((CONVERT(int, CONVERT(char(8), GETDATE(), 112)) - CONVERT(int, CONVERT(char(8), DateOfBirth, 112))) / 10000.0) AS Age,
	   MaritalStatusSLKP.ArName AS MaritalStatusAr,
	   MaritalStatusSLKP.EnName AS MaritalStatusEn,
	   BloodGroupSLKP.Name AS BloodGroup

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
