/*
 * Repository for CISConfiguration entities keyed by int, built on EFRepository with the unit of
 * work passed to the base class.
 */
using HMIS.Core.Repository;
using HMIS.Core.Repository.UnitOfWorks;
using HMIS.Shared.Model.Models.LabRad;
using Shared.DAL.Repository.Interface;
using System.Linq;

namespace Shared.DAL.Repository
{
    public class LR_CISConfigurationRepository: EFRepository<CISConfiguration, int> , ILR_CISConfigurationRepository
    {
        public LR_CISConfigurationRepository(IUnitOfWork unitOfWork):base(unitOfWork)
        {
        }
        /// <summary>
        /// Returns the base GetAll result unchanged, so callers can compose further filters on the
        /// IQueryable.
        /// </summary>
        public IQueryable<CISConfiguration> GetCISConfigurations() {
            return base.GetAll();
        }
    }
}
