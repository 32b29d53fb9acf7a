/*
 * Declares the read contract: a composable query over all entities plus a single-match lookup by
 * predicate.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace HMIS.Core.Repository.Interface
{
    public interface IRepository<TEntity, TKey> where TEntity : class
    {
        IQueryable<TEntity> GetAll();
        TEntity Get(Expression<Func<TEntity, bool>> predicate);
    }
}
