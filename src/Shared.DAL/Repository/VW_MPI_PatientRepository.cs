/*
 * Repository for the VW_MPI_Patient view keyed by long, adding a lookup of a single patient by ID
 * on top of EFRepository.
 */
using HMIS.Core.Repository;
using HMIS.Core.Repository.Interface;
using HMIS.Core.Repository.UnitOfWorks;
using HMIS.Shared.Model.Models.MPI;
using Shared.DAL.Repository.Interface;

namespace Shared.DAL.Repository
{
    public class VW_MPI_PatientRepository : EFRepository<VW_MPI_Patient, long>, IVW_MPI_PatientRepository, IRepository<VW_MPI_Patient, long>
    {
        public VW_MPI_PatientRepository(IUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }
        public VW_MPI_Patient GetPatientByID(long patientID)
        {
            // Passes an ID-equality predicate to the base Get, so the result for an unknown ID is
            // whatever that base method returns.
            return base.Get(Patient => Patient.ID == patientID);
        }
    }
}
