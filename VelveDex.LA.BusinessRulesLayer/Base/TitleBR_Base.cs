/*
 * Forwards Title persistence, lookup by ID, listing, counting and deletion to TitleDAO with no
 * rules added. Each data method opens a new DAO in a using block and returns its result after the
 * DAO is disposed. No fields exist, so calls are independent.
 */
namespace VelveDex.LA.BusinessRulesLayer.Base {
     
     
     
     
     
     
    /// <summary>
    /// MarshalByRefObject permits use through a proxy from another application domain. The data
    /// methods are virtual.
    /// </summary>
    public class TitleBR_Base : System.MarshalByRefObject, System.IDisposable {
        /// <summary>
        /// The updates DataSet is forwarded whole, and the TitleDataSet returned comes from the
        /// DAO.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.TitleDataSet Persist(System.Data.DataSet updates) {
            try {
                using (VelveDex.LA.DataAccessLayer.TitleDAO DAO = new VelveDex.LA.DataAccessLayer.TitleDAO()) {
                    return DAO.Persist(updates);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Unknown IDs are left to the DAO to handle.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.TitleDataSet GetByID(int ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.TitleDAO DAO = new VelveDex.LA.DataAccessLayer.TitleDAO()) {
                    return DAO.GetByID(ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        public virtual VelveDex.LA.Common.DataSets.TitleDataSet GetAll() {
            try {
                using (VelveDex.LA.DataAccessLayer.TitleDAO DAO = new VelveDex.LA.DataAccessLayer.TitleDAO()) {
                    return DAO.GetAll();
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Counts in its own DAO call, independent of GetAll.
        /// </summary>
        public virtual int GetAll_Count() {
            try {
                using (VelveDex.LA.DataAccessLayer.TitleDAO DAO = new VelveDex.LA.DataAccessLayer.TitleDAO()) {
                    return DAO.GetAll_Count();
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// A failed delete surfaces only as an exception.
        /// </summary>
        public virtual void DeleteByID(int ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.TitleDAO DAO = new VelveDex.LA.DataAccessLayer.TitleDAO()) {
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
