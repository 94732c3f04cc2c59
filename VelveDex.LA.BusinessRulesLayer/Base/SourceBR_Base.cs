/*
 * Forwards Source operations (persist, lookup by ID, list, count, delete) to SourceDAO. A fresh
 * DAO is created per call and disposed by a using block once its result is in hand. The class
 * keeps no fields, so calls need no order.
 */
namespace VelveDex.LA.BusinessRulesLayer.Base {
     
     
     
     
     
     
    /// <summary>
    /// MarshalByRefObject allows use through a proxy from another application domain. The data
    /// methods are virtual.
    /// </summary>
    public class SourceBR_Base : System.MarshalByRefObject, System.IDisposable {
        /// <summary>
        /// Passes the updates DataSet straight through and returns the DAO's SourceDataSet.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.SourceDataSet Persist(System.Data.DataSet updates) {
            try {
                using (VelveDex.LA.DataAccessLayer.SourceDAO DAO = new VelveDex.LA.DataAccessLayer.SourceDAO()) {
                    return DAO.Persist(updates);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// What an unmatched ID yields is decided by the DAO.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.SourceDataSet GetByID(int ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.SourceDAO DAO = new VelveDex.LA.DataAccessLayer.SourceDAO()) {
                    return DAO.GetByID(ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        public virtual VelveDex.LA.Common.DataSets.SourceDataSet GetAll() {
            try {
                using (VelveDex.LA.DataAccessLayer.SourceDAO DAO = new VelveDex.LA.DataAccessLayer.SourceDAO()) {
                    return DAO.GetAll();
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// A separate DAO call, independent of GetAll.
        /// </summary>
        public virtual int GetAll_Count() {
            try {
                using (VelveDex.LA.DataAccessLayer.SourceDAO DAO = new VelveDex.LA.DataAccessLayer.SourceDAO()) {
                    return DAO.GetAll_Count();
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Only an exception tells the caller that the delete failed.
        /// </summary>
        public virtual void DeleteByID(int ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.SourceDAO DAO = new VelveDex.LA.DataAccessLayer.SourceDAO()) {
                    DAO.DeleteByID(ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Nothing to release; each method disposes its own DAO.
        /// </summary>
        public void Dispose() {
        }
    }
}
