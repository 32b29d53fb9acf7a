/*
 * Creates Shared.Vw_MedStp_Speciality over MedStp.Speciality. Down does nothing.
 */
using System.Data.Entity.Migrations;

namespace HMIS.Shared.Migrations
{
    public partial class Create_Vw_MedStp_Speciality_Shared : DbMigration
    {
        public override void Up()
        {
            // Both active and inactive specialities are kept. Rows are kept only where IsDeleted
            // <> 1, which also drops rows with a null IsDeleted.
            Sql(@"Create view Shared.Vw_MedStp_Speciality As Select 
                       Speciality.ID as ID,
                       Speciality.Code as Code,
                       Speciality.EnName as EnName,
                       Speciality.ArName as ArName,
                       Speciality.ParentID as ParentID,
                       Speciality.IsActive as IsActive,
                       Speciality.NPHIESCode as NPHIESCode
                       From MedStp.Speciality as Speciality
                       where IsDeleted <> 1");
        }
        
        public override void Down()
        {
        }
    }
}
