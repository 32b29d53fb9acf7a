/*
 * Repository over the Vw_MedStp_Physician view keyed by long, built on EFRepository with the unit
 * of work passed to the base class.
 */
using HMIS.Core.Repository;
using HMIS.Core.Repository.UnitOfWorks;
using HMIS.Shared.Model.Models.MS;
using Shared.DAL.Repository.Interface;
using System.Linq;

namespace Shared.DAL.Repository
{
    public class Vw_MedStp_PhysicianRepository: EFRepository<Vw_MedStp_Physician, long> , IVw_MedStp_PhysicianRepository
    {
        public Vw_MedStp_PhysicianRepository(IUnitOfWork unitOfWork): base(unitOfWork)
        {
        }

        public IQueryable<Vw_MedStp_Physician> GetPhysician() {
            // Returns the base GetAll result as an IQueryable, unchanged, for callers to filter.
            return base.GetAll();
        }
    }
}
