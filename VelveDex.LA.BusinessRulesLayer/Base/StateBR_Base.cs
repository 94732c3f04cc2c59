/*
 * Forwards State persistence, lookups, counts and deletes to StateDAO without rules of its own.
 * Each data method opens a new DAO in a using block, makes one same-named call, and returns the
 * result after the DAO is disposed. With no fields, calls are independent. Besides the ID lookup
 * and full list, it filters by TimeZone_ID, with a matching _Count method.
 */
namespace VelveDex.LA.BusinessRulesLayer.Base {
     
     
     
     
     
     
    /// <summary>
    /// As a MarshalByRefObject it can be called through a proxy across application domains. Virtual
    /// data methods let a subclass override single operations.
    /// </summary>
    public class StateBR_Base : System.MarshalByRefObject, System.IDisposable {
        /// <summary>
        /// The updates DataSet goes to the DAO unchanged, and the StateDataSet it returns is passed
        /// back.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.StateDataSet Persist(System.Data.DataSet updates) {
            try {
                using (VelveDex.LA.DataAccessLayer.StateDAO DAO = new VelveDex.LA.DataAccessLayer.StateDAO()) {
                    return DAO.Persist(updates);
                }
            }
            catch (System.Exception e) {
                // Rethrows the same exception object, type unchanged.
                throw e;
            }
        }
        /// <summary>
        /// Unknown IDs are handled by the DAO, not screened here.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.StateDataSet GetByID(int ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.StateDAO DAO = new VelveDex.LA.DataAccessLayer.StateDAO()) {
                    return DAO.GetByID(ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        public virtual VelveDex.LA.Common.DataSets.StateDataSet GetAll() {
            try {
                using (VelveDex.LA.DataAccessLayer.StateDAO DAO = new VelveDex.LA.DataAccessLayer.StateDAO()) {
                    return DAO.GetAll();
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Counts in its own DAO call rather than from the rows of GetAll.
        /// </summary>
        public virtual int GetAll_Count() {
            try {
                using (VelveDex.LA.DataAccessLayer.StateDAO DAO = new VelveDex.LA.DataAccessLayer.StateDAO()) {
                    return DAO.GetAll_Count();
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// TimeZone_ID is forwarded as given, so zero or negative values reach the DAO.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.StateDataSet GetAllByTimeZone_ID(int TimeZone_ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.StateDAO DAO = new VelveDex.LA.DataAccessLayer.StateDAO()) {
                    return DAO.GetAllByTimeZone_ID(TimeZone_ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Separate DAO from GetAllByTimeZone_ID, so this class does not keep the count and the
        /// rows consistent with each other.
        /// </summary>
        public virtual int GetAllByTimeZone_ID_Count(int TimeZone_ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.StateDAO DAO = new VelveDex.LA.DataAccessLayer.StateDAO()) {
                    return DAO.GetAllByTimeZone_ID_Count(TimeZone_ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// A failed delete shows up only as an exception.
        /// </summary>
        public virtual void DeleteByID(int ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.StateDAO DAO = new VelveDex.LA.DataAccessLayer.StateDAO()) {
                    DAO.DeleteByID(ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Empty; there is nothing to release.
        /// </summary>
        public void Dispose() {
        }
    }
}
