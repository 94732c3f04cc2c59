/*
 * Gives PropTypeDAO's persist, lookup, list, count and delete operations an overridable front that
 * can be called across application domains, with no rules of its own. Each data method builds a
 * DAO, makes one call, and lets the using block dispose the DAO after the result is captured. With
 * no fields, calls are independent of one another.
 */
namespace VelveDex.LA.BusinessRulesLayer.Base {
     
     
     
     
     
     
    /// <summary>
    /// Derives from MarshalByRefObject so it can be used through a cross-domain proxy. Each data
    /// method is virtual.
    /// </summary>
    public class PropTypeBR_Base : System.MarshalByRefObject, System.IDisposable {
        /// <summary>
        /// Updates go through to the DAO as one DataSet. The typed data set returned is whatever
        /// the DAO's Persist yields.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.PropTypeDataSet Persist(System.Data.DataSet updates) {
            try {
                using (VelveDex.LA.DataAccessLayer.PropTypeDAO DAO = new VelveDex.LA.DataAccessLayer.PropTypeDAO()) {
                    return DAO.Persist(updates);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        public virtual VelveDex.LA.Common.DataSets.PropTypeDataSet GetByID(int ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.PropTypeDAO DAO = new VelveDex.LA.DataAccessLayer.PropTypeDAO()) {
                    return DAO.GetByID(ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Returns the DAO's full set with no filtering or sorting added here.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.PropTypeDataSet GetAll() {
            try {
                using (VelveDex.LA.DataAccessLayer.PropTypeDAO DAO = new VelveDex.LA.DataAccessLayer.PropTypeDAO()) {
                    return DAO.GetAll();
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Counts with its own DAO call, not from GetAll's result.
        /// </summary>
        public virtual int GetAll_Count() {
            try {
                using (VelveDex.LA.DataAccessLayer.PropTypeDAO DAO = new VelveDex.LA.DataAccessLayer.PropTypeDAO()) {
                    return DAO.GetAll_Count();
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Any exception from the delete reaches the caller as the same exception object.
        /// </summary>
        public virtual void DeleteByID(int ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.PropTypeDAO DAO = new VelveDex.LA.DataAccessLayer.PropTypeDAO()) {
                    DAO.DeleteByID(ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Nothing to free; each method disposes its own DAO.
        /// </summary>
        public void Dispose() {
        }
    }
}
