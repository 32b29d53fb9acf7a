/*
 * Patient repository contract: the generic IRepository over VW_MPI_Patient with long keys, plus a
 * lookup by ID.
 */
using HMIS.Core.Repository.Interface;
using HMIS.Shared.Model.Models.MPI;

namespace Shared.DAL.Repository.Interface
{
    public interface IVW_MPI_PatientRepository: IRepository<VW_MPI_Patient,long>
    {
        VW_MPI_Patient GetPatientByID(long patientID);
    }
}
