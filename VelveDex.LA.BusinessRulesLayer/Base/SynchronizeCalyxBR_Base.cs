/*
 * Forwards persist, lookup, list, count and delete calls for this entity to its DAO of the same
 * prefix, adding no rules. Each data method builds a new DAO in a using block and returns the
 * DAO's result after disposal. It also filters by PredefinedType_ID, with a paired count. No
 * fields are kept, so calls share nothing and may come in any order.
 */
namespace VelveDex.LA.BusinessRulesLayer.Base {
     
     
     
     
     
     
    /// <summary>
    /// MarshalByRefObject allows proxy access from another application domain. Data methods are
    /// virtual for overriding.
    /// </summary>
    public class SynchronizeCalyxBR_Base : System.MarshalByRefObject, System.IDisposable {
        /// <summary>
        /// The updates DataSet passes through whole, and the typed data set returned comes straight
        /// from the DAO.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.SynchronizeCalyxDataSet Persist(System.Data.DataSet updates) {
            try {
                using (VelveDex.LA.DataAccessLayer.SynchronizeCalyxDAO DAO = new VelveDex.LA.DataAccessLayer.SynchronizeCalyxDAO()) {
                    return DAO.Persist(updates);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// The DAO decides what happens for an ID with no match.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.SynchronizeCalyxDataSet GetByID(int ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.SynchronizeCalyxDAO DAO = new VelveDex.LA.DataAccessLayer.SynchronizeCalyxDAO()) {
                    return DAO.GetByID(ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        public virtual VelveDex.LA.Common.DataSets.SynchronizeCalyxDataSet GetAll() {
            try {
                using (VelveDex.LA.DataAccessLayer.SynchronizeCalyxDAO DAO = new VelveDex.LA.DataAccessLayer.SynchronizeCalyxDAO()) {
                    return DAO.GetAll();
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Fetched in its own DAO call, independent of GetAll.
        /// </summary>
        public virtual int GetAll_Count() {
            try {
                using (VelveDex.LA.DataAccessLayer.SynchronizeCalyxDAO DAO = new VelveDex.LA.DataAccessLayer.SynchronizeCalyxDAO()) {
                    return DAO.GetAll_Count();
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// PredefinedType_ID is passed through as given; no range check is made here.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.SynchronizeCalyxDataSet GetAllByPredefinedType_ID(int PredefinedType_ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.SynchronizeCalyxDAO DAO = new VelveDex.LA.DataAccessLayer.SynchronizeCalyxDAO()) {
                    return DAO.GetAllByPredefinedType_ID(PredefinedType_ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Count partner for PredefinedType_ID, taken in a separate DAO call. Nothing here keeps it
        /// in step with the returned rows.
        /// </summary>
        public virtual int GetAllByPredefinedType_ID_Count(int PredefinedType_ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.SynchronizeCalyxDAO DAO = new VelveDex.LA.DataAccessLayer.SynchronizeCalyxDAO()) {
                    return DAO.GetAllByPredefinedType_ID_Count(PredefinedType_ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Void: only an exception reports a failed delete.
        /// </summary>
        public virtual void DeleteByID(int ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.SynchronizeCalyxDAO DAO = new VelveDex.LA.DataAccessLayer.SynchronizeCalyxDAO()) {
                    DAO.DeleteByID(ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Nothing to dispose; each method handles its own DAO.
        /// </summary>
        public void Dispose() {
        }
    }
}
