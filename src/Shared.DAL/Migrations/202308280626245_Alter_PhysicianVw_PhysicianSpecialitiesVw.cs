/*
 * Redefines two existing SQL Server views over the MedStp physician tables. One view flattens each
 * physician with its title and supervisory level, and the other lists physicians with their
 * specialities. Both are changed with ALTER VIEW, so they must already exist. Each new SELECT
 * fully replaces the old one, so any column left out of it disappears from the view. EF applies
 * migrations in the order of their timestamped Ids, so the later migrations shown here that alter
 * the same views overwrite these definitions again.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class Alter_PhysicianVw_PhysicianSpecialitiesVw : DbMigration
    {
        /// <summary>
        /// The two ALTER statements go through separate Sql calls because SQL Server requires ALTER
        /// VIEW to begin its own batch; putting both in one string would fail.
        /// </summary>
        public override void Up()
        {
            // Both joins are left joins, so a physician with no matching title or supervisory
            // level still yields a row, with TitleID, TitleArName, TitleEnName and the
            // SupervisoryLevel columns returned as NULL. A physician appears once as long as
            // title.ID and suplevel.ID are unique in their tables.
            Sql(@"Alter view Shared.Vw_MedStp_Physician As Select 
                       phy.ID as ID,
                       phy.Code as Code,
                       phy.ArFirstName as ArFirstName,
                       phy.ArSecondName as ArSecondName,
                       phy.ArThirdName as ArThirdName,
                       phy.ArLastName as ArLastName,
                       phy.EnFirstName as EnFirstName,
                       phy.EnSecondName as EnSecondName,
                       phy.EnThirdName as EnThirdName,
                       phy.EnLastName as EnLastName,
					   title.ID as TitleID,
                       title.TitleArName as TitleArName,
                       title.TitleEnName as TitleEnName,
                       suplevel.ArName as SupervisoryLevelArName,
                       suplevel.EnName as SupervisoryLevelEnName,
                       suplevel.Code as SupervisoryLevelCode,
					   suplevel.ID as SupervisoryLevelID,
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
                       phy.SupervisorID as SupervisorID
                       From MedStp.Physician phy
                       left join MedStp.SLKP_PhysicianTitle title on phy.PhysTitleID = title.ID
                       left join MedStp.SupervisoryLevel suplevel on phy.SupervisoryID = suplevel.ID
                ");
            // Rows are per physician-speciality link, not per physician. A physician with three
            // PhysicianSpecialty rows gives three rows sharing one PhysicianID. A physician with
            // none still gives one row, but its ID and Speciality columns are NULL because of the
            // left joins. ID can therefore be NULL, and a filter on SpecialityID drops physicians
            // without specialities.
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
                       phy.SupervisorID as SupervisorID
                       From MedStp.Physician phy
                       left join MedStp.PhysicianSpecialty physpec on phy.ID = physpec.PhysicianID
                       left join MedStp.Speciality spec on spec.ID = physpec.SpecialtyID");
        }
        
        public override void Down()
        {

        }
    }
}
