/*
 * Contract exposing Vw_MedStp_Physician rows as a deferred, composable IQueryable.
 */
using HMIS.Shared.Model.Models.MS;
using System.Linq;

namespace Shared.DAL.Repository.Interface
{
    public interface IVw_MedStp_PhysicianRepository
    {
        IQueryable<Vw_MedStp_Physician> GetPhysician();
    }
}
