/*
 * Contract for reading CISConfiguration records as a deferred, composable query.
 */
using System.Linq;
using HMIS.Shared.Model.Models.LabRad;

namespace Shared.DAL.Repository.Interface
{
    public interface ILR_CISConfigurationRepository
    {
        IQueryable<CISConfiguration> GetCISConfigurations();
    }
}
