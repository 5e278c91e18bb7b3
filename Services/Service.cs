/*
 * Generic service that forwards list, save and delete calls to a dao, and marks entities inactive
 * instead of removing them.
 */
using System.Collections.Generic;
using NBooks.Core;
using NBooks.Core.Dao;
using NBooks.Core.Services;

namespace NBooks.Services
{
    public class Service<T> : IService<T> where T : Entity
    {
        protected IDao<T> dao;

        public Service(IDao<T> dao)
        {
            this.dao = dao;
        }

        public IList<T> FindAll()
        {
            return dao.FindAll();
        }

        public IList<T> FindActive()
        {
            return dao.FindActive();
        }

        public void SaveOrUpdate(T entity)
        {
            dao.SaveOrUpdate(entity);
        }

        public void Delete(T entity)
        {
            dao.Delete(entity);
        }

        /// <summary>
        /// The entity stays stored with Active set to false; whether FindActive then leaves it out
        /// depends on the dao.
        /// </summary>
        public void MakeInactive(T entity)
        {
            entity.Active = false;
            dao.SaveOrUpdate(entity);
        }
    }
}
