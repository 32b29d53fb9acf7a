/*
 * Redefines Shared.Vw_MedStp_PhysicianSpeciality so each physician-speciality row also carries the
 * link's IsMain value as IsMainSpeciality, with the other columns kept as before.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Alter_Shared_PhysicianSpecialityVw : DbMigration
    {
        public override void Up()
        {
            // IsMainSpeciality comes from the PhysicianSpecialty row through a left join. For a
            // physician with no specialities it is therefore NULL rather than false, and a query
            // that picks rows by that flag skips such physicians entirely. A physician with two
            // specialities, only one of them flagged as main, yields two rows sharing one
            // PhysicianID, with the flag set on just one of them.
            Sql(@"Alter view Shared.Vw_MedStp_PhysicianSpeciality As Select 
                       physpec.ID as ID,
                       phy.ID as PhysicianID,
                       phy.Code as PhysicianCode,
                       phy.ArFirstName as ArFirstName,
                       phy.ArSecondName as ArSecondName,
                       phy.ArThirdName as ArThirdName,
                       phy.ArLastName as ArLastName,
                       phy.EnFirstName as EnFirstName,
                       phy.EnSecondName as EnSecondName,
                       phy.EnThirdName as EnThirdName,
                       phy.EnLastName as EnLastName,
                       spec.ID as SpecialityID,
                       spec.Code as SpecialityCode,
                       spec.ArName as SpecialityArName,
                       spec.EnName as SpecialityEnName,
                       spec.ParentID as SpecialityParentID,
                       phy.EnMarketingTips as EnMarketingTips,
                       phy.ArMarketingTips as ArMarketingTips,
                       phy.IsExternal as IsExternal,
                       phy.IsActive as IsActive,
                       phy.EntityID as EntityID,
                       phy.IsDraft as IsDraft,
                       phy.IsExclusive as IsExclusive,
                       phy.IsEmployee as IsEmployee,
                       phy.GenderID as GenderID,
                       phy.IsSupervisor as IsSupervisor,
                       phy.SupervisorID as SupervisorID,
					   physpec.IsMain as IsMainSpeciality
                       From MedStp.Physician phy
                       left join MedStp.PhysicianSpecialty physpec on phy.ID = physpec.PhysicianID
                       left join MedStp.Speciality spec on spec.ID = physpec.SpecialtyID");
        }
        
        public override void Down()
        {

        }
    }
}
