/*
 * Repository for VW_SC_Product keyed by long, exposing all products as a query built on
 * EFRepository.
 */
using HMIS.Core.Repository;
using HMIS.Core.Repository.UnitOfWorks;
using HMIS.Shared.Model.Models.SC;
using Shared.DAL.Repository.Interface;
using System.Linq;

namespace Shared.DAL.Repository
{
    public class VW_SC_ProductRepository : EFRepository<VW_SC_Product, long>, IVW_SC_ProductRepository
    {
        public VW_SC_ProductRepository(IUnitOfWork unitOfWork)
            : base(unitOfWork)
        {
        }
        public IQueryable<VW_SC_Product> GetProduct()
        {
            // Returns the base GetAll result unchanged as an IQueryable for callers to filter
            // further.
            return base.GetAll();
        }

    }
}
