/*
 * Exposes the Entity Framework context that repositories take their entity sets from.
 */
using System.Data.Entity;

namespace HMIS.Core.Repository.UnitOfWorks
{
    public interface IUnitOfWork
    {
        DbContext Context { get; }
    }
}
