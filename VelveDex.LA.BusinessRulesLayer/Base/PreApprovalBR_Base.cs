/*
 * Passes PreApproval reads, writes, counts and deletes straight through to PreApprovalDAO and adds
 * no rules of its own. Each data method creates a new DAO in a using block and makes one call with
 * the same name and arguments. It returns what that call returns, and the DAO is disposed before
 * the value reaches the caller. The class holds no fields, so calls share no state and can come in
 * any order. Lookups come in pairs: a data-set query and a _Count query that take the same
 * Contact_ID, DocType_ID, LoanPurpose_ID or OccType_ID filter.
 */
namespace VelveDex.LA.BusinessRulesLayer.Base {
     
     
     
     
     
     
    /// <summary>
    /// Deriving from MarshalByRefObject lets a caller in another application domain hold a proxy to
    /// an instance, while the calls run in the domain where the instance was created. Each data
    /// method is virtual, so a derived rules class can override one operation and inherit the rest.
    /// </summary>
    public class PreApprovalBR_Base : System.MarshalByRefObject, System.IDisposable {
        /// <summary>
        /// Hands the whole updates DataSet to the DAO unchanged and returns the PreApprovalDataSet
        /// it gives back. No row is checked, filtered or split here.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.PreApprovalDataSet Persist(System.Data.DataSet updates) {
            try {
                // A new DAO per call means no DAO instance outlives a single operation. The using
                // block disposes it whether the call returns or throws.
                using (VelveDex.LA.DataAccessLayer.PreApprovalDAO DAO = new VelveDex.LA.DataAccessLayer.PreApprovalDAO()) {
                    // The result is taken before the using block ends. The DAO is disposed after
                    // the value exists and just before it is handed to the caller.
                    return DAO.Persist(updates);
                }
            }
            catch (System.Exception e) {
                // An exception from creating, calling or disposing the DAO is thrown again as the
                // same object. Callers therefore see the DAO's own exception type, not a wrapper.
                throw e;
            }
        }
        /// <summary>
        /// Looks up one ID through the DAO. The DAO, not this method, decides what an unknown ID
        /// produces, whether an empty set or an exception.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.PreApprovalDataSet GetByID(int ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.PreApprovalDAO DAO = new VelveDex.LA.DataAccessLayer.PreApprovalDAO()) {
                    return DAO.GetByID(ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        public virtual VelveDex.LA.Common.DataSets.PreApprovalDataSet GetAll() {
            try {
                using (VelveDex.LA.DataAccessLayer.PreApprovalDAO DAO = new VelveDex.LA.DataAccessLayer.PreApprovalDAO()) {
                    return DAO.GetAll();
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Makes its own DAO call instead of counting the rows returned by GetAll. The two results
        /// come from separate calls.
        /// </summary>
        public virtual int GetAll_Count() {
            try {
                using (VelveDex.LA.DataAccessLayer.PreApprovalDAO DAO = new VelveDex.LA.DataAccessLayer.PreApprovalDAO()) {
                    return DAO.GetAll_Count();
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Filters by Contact_ID in the DAO. The argument is passed as given, so zero or negative
        /// values are not rejected here.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.PreApprovalDataSet GetAllByContact_ID(int Contact_ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.PreApprovalDAO DAO = new VelveDex.LA.DataAccessLayer.PreApprovalDAO()) {
                    return DAO.GetAllByContact_ID(Contact_ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Pairs with GetAllByContact_ID but opens a fresh DAO. Nothing in this class keeps the
        /// count and the rows in step if data changes between the two calls.
        /// </summary>
        public virtual int GetAllByContact_ID_Count(int Contact_ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.PreApprovalDAO DAO = new VelveDex.LA.DataAccessLayer.PreApprovalDAO()) {
                    return DAO.GetAllByContact_ID_Count(Contact_ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Same pass-through as GetAllByContact_ID, keyed on DocType_ID instead.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.PreApprovalDataSet GetAllByDocType_ID(int DocType_ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.PreApprovalDAO DAO = new VelveDex.LA.DataAccessLayer.PreApprovalDAO()) {
                    return DAO.GetAllByDocType_ID(DocType_ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        public virtual int GetAllByDocType_ID_Count(int DocType_ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.PreApprovalDAO DAO = new VelveDex.LA.DataAccessLayer.PreApprovalDAO()) {
                    return DAO.GetAllByDocType_ID_Count(DocType_ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Keyed on LoanPurpose_ID. Like the other filters, it adds no check of its own.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.PreApprovalDataSet GetAllByLoanPurpose_ID(int LoanPurpose_ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.PreApprovalDAO DAO = new VelveDex.LA.DataAccessLayer.PreApprovalDAO()) {
                    return DAO.GetAllByLoanPurpose_ID(LoanPurpose_ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        public virtual int GetAllByLoanPurpose_ID_Count(int LoanPurpose_ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.PreApprovalDAO DAO = new VelveDex.LA.DataAccessLayer.PreApprovalDAO()) {
                    return DAO.GetAllByLoanPurpose_ID_Count(LoanPurpose_ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Keyed on OccType_ID. Its count partner below is likewise a separate DAO call.
        /// </summary>
        public virtual VelveDex.LA.Common.DataSets.PreApprovalDataSet GetAllByOccType_ID(int OccType_ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.PreApprovalDAO DAO = new VelveDex.LA.DataAccessLayer.PreApprovalDAO()) {
                    return DAO.GetAllByOccType_ID(OccType_ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        public virtual int GetAllByOccType_ID_Count(int OccType_ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.PreApprovalDAO DAO = new VelveDex.LA.DataAccessLayer.PreApprovalDAO()) {
                    return DAO.GetAllByOccType_ID_Count(OccType_ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Returns nothing, so a failed delete shows up only as an exception. Whether a missing ID
        /// throws is up to the DAO.
        /// </summary>
        public virtual void DeleteByID(int ID) {
            try {
                using (VelveDex.LA.DataAccessLayer.PreApprovalDAO DAO = new VelveDex.LA.DataAccessLayer.PreApprovalDAO()) {
                    DAO.DeleteByID(ID);
                }
            }
            catch (System.Exception e) {
                throw e;
            }
        }
        /// <summary>
        /// Has nothing to release because the class keeps no fields and each method disposes its
        /// own DAO. An instance stays usable after Dispose.
        /// </summary>
        public void Dispose() {
        }
    }
}
