/*
 * Exposes RefiPurposeDAO's persist, ID lookup, list, count and delete as virtual methods on a
 * class that can be reached across application domains. Each call creates and disposes its own DAO
 * through a using block, returning the DAO's result unchanged. No state is kept between calls.
 */
namespace VelveDex.LA.BusinessRulesLayer.Base {
     
     
     
     
     
     
    /// <summary>
    /// Inheriting MarshalByRefObject allows cross-domain proxy access. Subclasses override the
    /// virtual data methods to add rules.
    /// </summary>
    public class RefiPurposeBR_Base : System.MarshalByRefObject, System.IDisposable {
        /// <summary>
        /// The DataSet of updates is forwarded whole. The RefiPurposeDataSet returned is the DAO's.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.RefiPurposeDataSet Persist(System.Data.DataSet updates) {
            try {
                using (VelveDex.LA.DataAccessLayer.RefiPurposeDAO DAO = new VelveDex.LA.DataAccessLayer.RefiPurposeDAO()) {
                    return DAO.Persist(updates);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// No argument check here. The DAO handles unknown IDs.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.RefiPurposeDataSet GetByID(int ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.RefiPurposeDAO DAO = new VelveDex.LA.DataAccessLayer.RefiPurposeDAO()) {
                    return DAO.GetByID(ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        public virtual VelveDex.LA.Common.DataSets.RefiPurposeDataSet GetAll() {
            try {
                using (VelveDex.LA.DataAccessLayer.RefiPurposeDAO DAO = new VelveDex.LA.DataAccessLayer.RefiPurposeDAO()) {
                    return DAO.GetAll();
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Counts through its own DAO call, not by reading GetAll's rows.
        /// </summary>
        public virtual int GetAll_Count() {
            try {
                using (VelveDex.LA.DataAccessLayer.RefiPurposeDAO DAO = new VelveDex.LA.DataAccessLayer.RefiPurposeDAO()) {
                    return DAO.GetAll_Count();
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Failure surfaces only as an exception, since nothing is returned.
        /// </summary>
        public virtual void DeleteByID(int ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.RefiPurposeDAO DAO = new VelveDex.LA.DataAccessLayer.RefiPurposeDAO()) {
                    DAO.DeleteByID(ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Empty because the class holds nothing to dispose.
        /// </summary>
        public void Dispose() {
        }
    }
}
