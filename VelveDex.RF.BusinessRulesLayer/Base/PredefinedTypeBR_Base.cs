/*
 * Forwards create, read, count and delete requests for PredefinedType rows to a PredefinedTypeDAO
 * and returns its PredefinedTypeDataSet or count unchanged. Each method opens its own DAO in a
 * using block and disposes it when the call ends. Any exception is rethrown to the caller, and no
 * state is shared between calls.
 */
using System;
using System.Data;

using VelveDex.RF.DataAccessLayer;
using VelveDex.RF.DataAccessLayer.Base.DAO;
using VelveDex.RF.Common.DataSets;

namespace VelveDex.RF.BusinessRulesLayer.Base
{
    /// <summary>
    /// PredefinedTypeBR_Base
    /// </summary>
    public class PredefinedTypeBR_Base : System.MarshalByRefObject, IDisposable
    {
        /// <summary>
        /// The changed rows arrive as a plain DataSet and go to the DAO as is; the returned set
        /// comes from the DAO.
        /// </summary>
        public virtual PredefinedTypeDataSet Persist(DataSet updates)
        {
            try
            {
                using (PredefinedTypeDAO dao = new PredefinedTypeDAO())
                {
                    return dao.Persist(updates);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public virtual PredefinedTypeDataSet GetByID(Int32 ID)
        {
            try
            {
                using (PredefinedTypeDAO dao = new PredefinedTypeDAO())
                {
                    return dao.GetByID(ID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public virtual PredefinedTypeDataSet GetAll()
        {
            try
            {
                using (PredefinedTypeDAO dao = new PredefinedTypeDAO())
                {
                    return dao.GetAll();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Counts in its own DAO call, separate from GetAll, so the two can differ if rows change
        /// between them.
        /// </summary>
        public virtual int GetAll_Count()
        {
            try
            {
                using (PredefinedTypeDAO dao = new PredefinedTypeDAO())
                {
                    return dao.GetAll_Count();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Any error in the delete surfaces only as an exception, since nothing is returned.
        /// </summary>
        public virtual void DeleteByID(Int32 ID)
        {
            try
            {
                using (PredefinedTypeDAO dao = new PredefinedTypeDAO())
                {
                    dao.DeleteByID(ID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region IDisposable Members

        /// <summary>
        /// Left empty because no resource outlives a single method call.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
