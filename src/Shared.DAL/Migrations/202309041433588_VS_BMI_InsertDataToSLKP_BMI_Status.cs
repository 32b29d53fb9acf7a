/*
 * Inserts four BMI status rows with Arabic and English names into the shared lookup when applied;
 * Down runs nothing.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class VS_BMI_InsertDataToSLKP_BMI_Status : DbMigration
    {
        public override void Up()
        {
            // Fixed IDs 1 to 4 rise from UnderWeight to Obese.
            Sql(@"

	   INSERT INTO [Shared].[SLKP_BMI_Status]([ID],[ArName],[EnName])
           VALUES 
		          (1,N'نحيف','UnderWeight'),
                  (2,N'مثالى','Optimal'),
                  (3,N'سمين','OverWeight'),
           	      (4,N'سمنة مفرطة','Obese')




");
        }
        
        public override void Down()
        {
        }
    }
}
