/*
 * Defines a SQL Server view, Shared.VW_OR_ReservationData, that flattens operating-room
 * reservations into one row per reservation operation per linked operation physician. Each row
 * adds patient, gender, admitting physician, room, status, product and severity details from
 * lookup tables. Up issues the CREATE VIEW as raw SQL and has no existence check, so the view must
 * not already exist. Down does nothing.
 */
namespace HMIS.Shared.Migrations
{
    using System.Data.Entity.Migrations;
    
    public partial class OR_CreateVW_OR_ReservationData : DbMigration
    {
        /// <summary>
        /// A reservation appears only if it has at least one ReservationOperation and every
        /// inner-joined lookup row exists. The left joins on OperationPhysicians, Physician and
        /// PhysicianType keep operations that have no physicians; those rows get SurgeonID 0 and
        /// empty surgeon names.
        /// </summary>
        public override void Up()
        {
            
            // The CASE columns split the joined physician by PhysicianType ID: type 1 fills the
            // surgeon columns, type 2 the assistant columns, and any other type leaves 0 and ''.
            // An operation with a surgeon and an assistant yields two rows: one with SurgeonID set
            // and AssSurgeonID 0, and one the other way round. CONCAT turns NULL name parts into
            // empty strings and adds no separators.
            Sql(@"
CREATE VIEW [Shared].[VW_OR_ReservationData]
               AS
select  
Res.ID,
Res.PatientID,
Res.VisitID,
Res.OrderID,
P.Code,
CONCAT(P.ArFirstName,P.ArSecondName,P.ArThirdName,P.ArLastName) as NameAr,
CONCAT(P.EnFirstName,P.EnSecondName,P.EnThridName,P.EnLastName) as NameEn,
p.GenderID,
p.MainPhone,
G.EnName as GenderEn,
G.ArName as GenderAr,
Res.AdmittingPhysicianID,
CONCAT(ph.ArFirstName,ph.ArSecondName,ph.ArThirdName,ph.ArLastName) as AdmittingPhysicianNameAr,
CONCAT(ph.EnFirstName,ph.EnSecondName,ph.EnThirdName,ph.EnLastName) as AdmittingPhysicianNameEn,
Res.AdmittingSpecialityID as AdmittingSpecialityID,
Res.AdmittingSpecialityNameAR as AdmittingSpecialityNameAr,
Res.AdmittingSpecialityNameEN as AdmittingSpecialityNameEn,
Res.RoomID as RoomID,
HS.EnName as RoomNameEn,
HS.ArName as RoomNameAr,
Res.StatusID as StatusId,
ResStatus.NameEN as StatusNameEn,
ResStatus.NameAR as StatusNameAr,
Res.TotalDuration,
Res.DurationUnitID,
Res.CancellationNote,
Res.CancelReasonID,
ResOp.ID as operationID,
Prod.NameEN as ProductNameEn,
Prod.NameAR as ProductNameAr,
Prod.ID as ProductId,
Prod.SeverityID,
ProdSev.NameEN  as SeverityNameEn, 
ProdSev.NameAR as SeverityNameAr,
case when PhyType.ID = 1 then ORPh.ID else 0 end as SurgeonID, 
case when PhyType.ID = 2 then ORPh.ID else 0 end as AssSurgeonID, 
case when PhyType.ID = 1 then CONCAT(ORPh.ArFirstName,ORPh.ArSecondName,ORPh.ArThirdName,ORPh.ArLastName) else '' end as SurgeonNameAr,

case when PhyType.ID = 1 then CONCAT(ORPh.EnFirstName,ORPh.EnSecondName,ORPh.EnThirdName,ORPh.EnLastName) else '' end as SurgeonNameEn,

case when PhyType.ID = 2 then CONCAT(ORPh.ArFirstName,ORPh.ArSecondName,ORPh.ArThirdName,ORPh.ArLastName) else '' end as AssSurgeonNameAr,
case when PhyType.ID = 2 then CONCAT(ORPh.EnFirstName,ORPh.EnSecondName,ORPh.EnThirdName,ORPh.EnLastName) else '' end as AssSurgeonNameEn

from [OR].[Reservation] as Res

join [OR].[ReservationOperation] as ResOp  on ResOp.ReservationID = Res.ID

join [MPI].[Patient] as P on P.ID = Res.PatientID

join [MPI].[SLKP_Gender] as G on P.GenderID = G.ID

join [MedStp].[Physician] as ph on ph.ID = Res.AdmittingPhysicianID

join [OR].[HospitalStructure] as HS on HS.ID = Res.RoomID

join [OR].[SKLP_Status]  as ResStatus on ResStatus.ID = Res.StatusID

join [OR].[Product] as Prod on Prod.ID = ResOp.ProductId

join [OR].[SKLP_Severity] as ProdSev on ProdSev.ID = Prod.SeverityID

left join [OR].[OperationPhysicians] as OperPhy on OperPhy.OperationID = ResOp.ID

left join [MedStp].[Physician] as ORPh on ORPh.ID = OperPhy.PhysicianID

left join [OR].[SKLP_PhysicianType] as PhyType on OperPhy.PhysicianTypeID = PhyType.ID


");
        }
        
        /// <summary>
        /// Empty, so reverting this migration leaves the view in the database.
        /// </summary>
        public override void Down()
        {
        }
    }
}
