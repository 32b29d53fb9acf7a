/*
 * Generic read-only repository over one Entity Framework set. The constructor takes the TEntity
 * set from the unit of work's context, GetAll exposes that set as a query, and Get returns the
 * first match or null.
 */
using HMIS.Core.Repository.Interface;
using HMIS.Core.Repository.UnitOfWorks;
using System;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;

namespace HMIS.Core.Repository
{
    public class EFRepository<TEntity, TKey> : IRepository<TEntity, TKey> where TEntity : class
    {
        protected readonly DbSet<TEntity> DbSet;

        public EFRepository(IUnitOfWork unitOfWork)
        {
            DbSet = unitOfWork.Context.Set<TEntity>();
        }

        /// <summary>
        /// Returns the set itself, so callers compose filters that run in the database only when
        /// enumerated.
        /// </summary>
        public IQueryable<TEntity> GetAll()
        {
            return DbSet;
        }

        public TEntity Get(Expression<Func<TEntity, bool>> predicate)
        {
            return DbSet.FirstOrDefault(predicate);
        }
    }
}
