/*
 * Gives every entity type generic find, save and delete through NHibernate. Each call opens its
 * own session and closes it before returning. Returned entities are therefore detached, and they
 * rely on the eager mapping set up in SessionFactory to arrive fully loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using NBooks.Core;
using NBooks.Core.Dao;
using NHibernate;

namespace NBooks.Data.NHibernate
{
    /// <summary>
    /// Subclasses add queries by passing a condition to Find. The constraint to Entity supplies the
    /// Id and Active members the queries use.
    /// </summary>
    public class NHibernateDao<T> : IDao<T> where T : Entity
    {
        public IList<T> FindAll()
        {
            // A condition that is always true returns every row, still ordered by Id.
            return Find(entity => true);
        }

        public IList<T> FindActive()
        {
            // Rows whose Active flag is false are left out. Inactive records stay in the table.
            return Find(entity => entity.Active);
        }

        /// <summary>
        /// The entity may come from another, already closed session. SaveOrUpdate inserts it when
        /// it has no id yet, or updates the row with that id.
        /// </summary>
        public void SaveOrUpdate(T entity)
        {
            using (ISession session = SessionFactory.OpenSession())
            using (ITransaction transaction = session.BeginTransaction())
            {
                session.SaveOrUpdate(entity);
                // If Commit is not reached, disposal closes the transaction without committing, so
                // nothing is written.
                transaction.Commit();
            }
        }

        public void Delete(T entity)
        {
            using (ISession session = SessionFactory.OpenSession())
            using (ITransaction transaction = session.BeginTransaction())
            {
                // Bags are mapped to cascade all operations and delete orphans, so deleting a
                // parent also deletes its collection rows. Payment.Invoices is the exception.
                session.Delete(entity);
                transaction.Commit();
            }
        }

        /// <summary>
        /// The condition is an expression tree rather than a delegate, so the LINQ provider can
        /// turn it into SQL. The filtering and the Id ordering then run in the database.
        /// </summary>
        protected IList<T> Find(Expression<Func<T, bool>> condition)
        {
            using (ISession session = SessionFactory.OpenSession())
            {
                // ToList runs the query while the session is still open. Returning the lazy query
                // instead would fail once the session is disposed.
                return session.Query<T>().Where(condition).OrderBy(entity => entity.Id).ToList();
            }
        }
    }
}
