/*
 * Forwards SynchronizeCalyx persistence, lookup, counting and deletion to a SynchronizeCalyxDAO
 * and returns the DAO's result unchanged. Besides the full listing, rows can be filtered by the
 * PredefinedType_ID they hold, which links them to the records handled by PredefinedTypeBR_Base.
 * Each method creates and disposes its own DAO inside a using block, so calls share no state.
 * Exceptions from the DAO reach the caller as the same object.
 */
using System;
using System.Data;

using VelveDex.RF.DataAccessLayer;
using VelveDex.RF.DataAccessLayer.Base.DAO;
using VelveDex.RF.Common.DataSets;

namespace VelveDex.RF.BusinessRulesLayer.Base
{
    /// <summary>
    /// SynchronizeCalyxBR_Base
    /// </summary>
    public class SynchronizeCalyxBR_Base : System.MarshalByRefObject, IDisposable
    {
        /// <summary>
        /// The DataSet of changes is forwarded untyped; the DAO decides which tables it reads and
        /// what set it returns.
        /// </summary>
        public virtual SynchronizeCalyxDataSet Persist(DataSet updates)
        {
            try
            {
                using (SynchronizeCalyxDAO dao = new SynchronizeCalyxDAO())
                {
                    return dao.Persist(updates);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public virtual SynchronizeCalyxDataSet GetByID(Int32 ID)
        {
            try
            {
                using (SynchronizeCalyxDAO dao = new SynchronizeCalyxDAO())
                {
                    return dao.GetByID(ID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public virtual SynchronizeCalyxDataSet GetAll()
        {
            try
            {
                using (SynchronizeCalyxDAO dao = new SynchronizeCalyxDAO())
                {
                    return dao.GetAll();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public virtual int GetAll_Count()
        {
            try
            {
                using (SynchronizeCalyxDAO dao = new SynchronizeCalyxDAO())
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
        /// The PredefinedType_ID is passed through without a range or existence check, so a key
        /// with no matching rows gets whatever the DAO returns for it.
        /// </summary>
        public virtual SynchronizeCalyxDataSet GetAllByPredefinedType_ID(Int32 PredefinedType_ID)
        {
            try
            {
                using (SynchronizeCalyxDAO dao = new SynchronizeCalyxDAO())
                {
                    return dao.GetAllByPredefinedType_ID(PredefinedType_ID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Use the same PredefinedType_ID as GetAllByPredefinedType_ID so the count describes that
        /// result.
        /// </summary>
        public virtual int GetAllByPredefinedType_ID_Count(Int32 PredefinedType_ID)
        {
            try
            {
                using (SynchronizeCalyxDAO dao = new SynchronizeCalyxDAO())
                {
                    return dao.GetAllByPredefinedType_ID_Count(PredefinedType_ID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns nothing, so a failure shows up only as an exception.
        /// </summary>
        public virtual void DeleteByID(Int32 ID)
        {
            try
            {
                using (SynchronizeCalyxDAO dao = new SynchronizeCalyxDAO())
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
        /// Empty because each DAO is disposed within its own method.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
