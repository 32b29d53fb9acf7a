/*
 * Contract exposing VW_SC_Product rows as a deferred, composable IQueryable.
 */
using HMIS.Shared.Model.Models.SC;
using System.Linq;

namespace Shared.DAL.Repository.Interface
{
    public interface IVW_SC_ProductRepository
    {
        IQueryable<VW_SC_Product> GetProduct();
    }
}
