/*
 * Exposes TimeZoneDAO's persist, ID lookup, list, count and delete through virtual methods on a
 * class that can be proxied across application domains. Each call creates its own DAO and disposes
 * it through a using block after the result is captured. The class holds no state between calls.
 */
namespace VelveDex.LA.BusinessRulesLayer.Base {
     
     
     
     
     
     
    /// <summary>
    /// Inheriting MarshalByRefObject allows cross-domain proxy use. Subclasses can override any
    /// data method.
    /// </summary>
    public class TimeZoneBR_Base : System.MarshalByRefObject, System.IDisposable {
        /// <summary>
        /// Passes the updates DataSet unchanged and returns the TimeZoneDataSet the DAO produces.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.TimeZoneDataSet Persist(System.Data.DataSet updates) {
            try {
                using (VelveDex.LA.DataAccessLayer.TimeZoneDAO DAO = new VelveDex.LA.DataAccessLayer.TimeZoneDAO()) {
                    return DAO.Persist(updates);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// No argument check here. The DAO handles unmatched IDs.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.TimeZoneDataSet GetByID(int ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.TimeZoneDAO DAO = new VelveDex.LA.DataAccessLayer.TimeZoneDAO()) {
                    return DAO.GetByID(ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        public virtual VelveDex.LA.Common.DataSets.TimeZoneDataSet GetAll() {
            try {
                using (VelveDex.LA.DataAccessLayer.TimeZoneDAO DAO = new VelveDex.LA.DataAccessLayer.TimeZoneDAO()) {
                    return DAO.GetAll();
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Separate DAO call, so the count does not come from GetAll's rows.
        /// </summary>
        public virtual int GetAll_Count() {
            try {
                using (VelveDex.LA.DataAccessLayer.TimeZoneDAO DAO = new VelveDex.LA.DataAccessLayer.TimeZoneDAO()) {
                    return DAO.GetAll_Count();
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Only an exception signals a failed delete.
        /// </summary>
        public virtual void DeleteByID(int ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.TimeZoneDAO DAO = new VelveDex.LA.DataAccessLayer.TimeZoneDAO()) {
                    DAO.DeleteByID(ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Empty because the class owns nothing to release.
        /// </summary>
        public void Dispose() {
        }
    }
}
