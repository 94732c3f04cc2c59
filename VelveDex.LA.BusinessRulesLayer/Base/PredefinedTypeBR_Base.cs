/*
 * Routes PredefinedType operations to PredefinedTypeDAO, creating one new DAO per call. A using
 * block disposes that DAO once the result has been captured. The class keeps no fields, so
 * instances share nothing and calls need no particular order. Besides the ID lookup, list, count
 * and delete, it exposes ByID_Type and ByID_Type_Count, which pass an ID_Match value straight to
 * the DAO methods of the same names.
 */
namespace VelveDex.LA.BusinessRulesLayer.Base {
     
     
     
     
     
     
    /// <summary>
    /// As a MarshalByRefObject it can be reached through a proxy from another application domain.
    /// Its data methods are virtual so a derived class can override them.
    /// </summary>
    public class PredefinedTypeBR_Base : System.MarshalByRefObject, System.IDisposable {
        /// <summary>
        /// Passes the updates DataSet to the DAO and returns the typed PredefinedTypeDataSet that
        /// comes back, adding no validation.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.PredefinedTypeDataSet Persist(System.Data.DataSet updates) {
            try {
                using (VelveDex.LA.DataAccessLayer.PredefinedTypeDAO DAO = new VelveDex.LA.DataAccessLayer.PredefinedTypeDAO()) {
                    return DAO.Persist(updates);
                }
            }
            catch (System.Exception e) {
                // Rethrows the caught exception object unchanged.
                throw e;
            }
        }
        public virtual VelveDex.LA.Common.DataSets.PredefinedTypeDataSet GetByID(int ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.PredefinedTypeDAO DAO = new VelveDex.LA.DataAccessLayer.PredefinedTypeDAO()) {
                    return DAO.GetByID(ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        public virtual VelveDex.LA.Common.DataSets.PredefinedTypeDataSet GetAll() {
            try {
                using (VelveDex.LA.DataAccessLayer.PredefinedTypeDAO DAO = new VelveDex.LA.DataAccessLayer.PredefinedTypeDAO()) {
                    return DAO.GetAll();
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        public virtual int GetAll_Count() {
            try {
                using (VelveDex.LA.DataAccessLayer.PredefinedTypeDAO DAO = new VelveDex.LA.DataAccessLayer.PredefinedTypeDAO()) {
                    return DAO.GetAll_Count();
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// ID_Match is handed over unchanged. What it is matched against is settled inside the DAO.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.PredefinedTypeDataSet ByID_Type(int ID_Match) {
            try {
                using (VelveDex.LA.DataAccessLayer.PredefinedTypeDAO DAO = new VelveDex.LA.DataAccessLayer.PredefinedTypeDAO()) {
                    return DAO.ByID_Type(ID_Match);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// The count for the same ID_Match comes from a separate DAO call, not from the rows of
        /// ByID_Type.
        /// </summary>
        public virtual int ByID_Type_Count(int ID_Match) {
            try {
                using (VelveDex.LA.DataAccessLayer.PredefinedTypeDAO DAO = new VelveDex.LA.DataAccessLayer.PredefinedTypeDAO()) {
                    return DAO.ByID_Type_Count(ID_Match);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// A delete reports failure only by throwing.
        /// </summary>
        public virtual void DeleteByID(int ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.PredefinedTypeDAO DAO = new VelveDex.LA.DataAccessLayer.PredefinedTypeDAO()) {
                    DAO.DeleteByID(ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Empty because the class holds no resources. Each method disposes its own DAO.
        /// </summary>
        public void Dispose() {
        }
    }
}
