/*
 * Forwards QuickApp persistence, lookups, counts and deletes to QuickAppDAO without adding
 * business rules. Every data method opens a new DAO inside a using block and returns that DAO's
 * result after disposal. No fields are kept, so calls share no state. Filtered queries exist for
 * Contact_ID and PropType_ID, each paired with a _Count method that makes its own separate DAO
 * call.
 */
namespace VelveDex.LA.BusinessRulesLayer.Base {
     
     
     
     
     
     
    /// <summary>
    /// MarshalByRefObject makes instances usable through a proxy from another application domain.
    /// Virtual data methods let a derived class replace single operations.
    /// </summary>
    public class QuickAppBR_Base : System.MarshalByRefObject, System.IDisposable {
        /// <summary>
        /// The updates DataSet is passed through untouched. The QuickAppDataSet returned comes
        /// straight from the DAO.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.QuickAppDataSet Persist(System.Data.DataSet updates) {
            try {
                // A DAO lives only for this one call and is disposed even if Persist throws.
                using (VelveDex.LA.DataAccessLayer.QuickAppDAO DAO = new VelveDex.LA.DataAccessLayer.QuickAppDAO()) {
                    return DAO.Persist(updates);
                }
            }
            catch (System.Exception e) {
                // Rethrows the same exception object, so its type reaches the caller unchanged.
                throw e;
            }
        }
        /// <summary>
        /// An unknown or non-positive ID is not screened here. The DAO decides the outcome.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.QuickAppDataSet GetByID(int ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.QuickAppDAO DAO = new VelveDex.LA.DataAccessLayer.QuickAppDAO()) {
                    return DAO.GetByID(ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        public virtual VelveDex.LA.Common.DataSets.QuickAppDataSet GetAll() {
            try {
                using (VelveDex.LA.DataAccessLayer.QuickAppDAO DAO = new VelveDex.LA.DataAccessLayer.QuickAppDAO()) {
                    return DAO.GetAll();
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// A separate DAO call from GetAll, so the count and the list are fetched independently.
        /// </summary>
        public virtual int GetAll_Count() {
            try {
                using (VelveDex.LA.DataAccessLayer.QuickAppDAO DAO = new VelveDex.LA.DataAccessLayer.QuickAppDAO()) {
                    return DAO.GetAll_Count();
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Contact_ID goes to the DAO as given.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.QuickAppDataSet GetAllByContact_ID(int Contact_ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.QuickAppDAO DAO = new VelveDex.LA.DataAccessLayer.QuickAppDAO()) {
                    return DAO.GetAllByContact_ID(Contact_ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Uses its own DAO. Nothing here ties this count to the rows from GetAllByContact_ID.
        /// </summary>
        public virtual int GetAllByContact_ID_Count(int Contact_ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.QuickAppDAO DAO = new VelveDex.LA.DataAccessLayer.QuickAppDAO()) {
                    return DAO.GetAllByContact_ID_Count(Contact_ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Same pattern as the Contact_ID query, keyed on PropType_ID.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.QuickAppDataSet GetAllByPropType_ID(int PropType_ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.QuickAppDAO DAO = new VelveDex.LA.DataAccessLayer.QuickAppDAO()) {
                    return DAO.GetAllByPropType_ID(PropType_ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Count partner for PropType_ID, fetched in its own DAO call.
        /// </summary>
        public virtual int GetAllByPropType_ID_Count(int PropType_ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.QuickAppDAO DAO = new VelveDex.LA.DataAccessLayer.QuickAppDAO()) {
                    return DAO.GetAllByPropType_ID_Count(PropType_ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Void result: only an exception signals that the delete failed.
        /// </summary>
        public virtual void DeleteByID(int ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.QuickAppDAO DAO = new VelveDex.LA.DataAccessLayer.QuickAppDAO()) {
                    DAO.DeleteByID(ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Empty because there is nothing to release.
        /// </summary>
        public void Dispose() {
        }
    }
}
