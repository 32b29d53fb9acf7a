/*
 * Holds the context it is given for repositories to share; it has no disposal, so the caller keeps
 * ownership of the context.
 */
using System.Data.Entity;

namespace HMIS.Core.Repository.UnitOfWorks
{
    public class UnitOfWork : IUnitOfWork
    {
        public UnitOfWork(DbContext context)
        {
            Context = context;
        }

        public DbContext Context { get; private set; }
    }
}
