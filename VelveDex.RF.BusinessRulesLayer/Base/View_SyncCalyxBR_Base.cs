/*
 * Forwards reads and saves of the View_SyncCalyx data to a View_SyncCalyxDAO and returns its
 * View_SyncCalyxDataSet unchanged. Each method builds its own DAO and rethrows any exception to
 * the caller.
 */
using System;

using VelveDex.RF.DataAccessLayer;
using VelveDex.RF.DataAccessLayer.Base.DAO;
using VelveDex.RF.Common.DataSets;

namespace VelveDex.RF.BusinessRulesLayer.Base
{
    /// <summary>
    /// View_SyncCalyxBR_Base
    /// </summary>
    public class View_SyncCalyxBR_Base : System.MarshalByRefObject, IDisposable
    {
        /// <summary>
        /// Unlike the other business-rule bases here, Persist takes the typed
        /// View_SyncCalyxDataSet, so a plain DataSet will not compile as the argument.
        /// </summary>
        public virtual View_SyncCalyxDataSet Persist(View_SyncCalyxDataSet updates)
        {
            try
            {
                // A fresh DAO is built for this one call, and no reference to it is kept
                // afterwards.
                return (new View_SyncCalyxDAO()).Persist(updates);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public virtual View_SyncCalyxDataSet GetBlankWithLookupData()
        {
            try
            {
                return (new View_SyncCalyxDAO()).GetBlankWithLookupData();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public virtual View_SyncCalyxDataSet GetByID(Int32 ID)
        {
            try
            {
                return (new View_SyncCalyxDAO()).GetByID(ID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public virtual View_SyncCalyxDataSet GetAllSynchronizeCalyxs()
        {
            try
            {
                return (new View_SyncCalyxDAO()).GetAllSynchronizeCalyxs();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion
    }
}
