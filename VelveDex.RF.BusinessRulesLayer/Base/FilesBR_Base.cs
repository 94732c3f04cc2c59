/*
 * Passes each request for Files records straight to a FilesDAO and returns its typed FilesDataSet
 * or count, applying no rule of its own. Every method builds a new FilesDAO inside a using block,
 * so no DAO state carries from one call to the next and each DAO is disposed as soon as its call
 * returns or throws. Lookups come in pairs: one returns the matching rows and a _Count twin
 * returns how many rows the same match yields, so a caller can size a result before fetching it.
 * As a MarshalByRefObject, an instance can be called through a proxy from another application
 * domain.
 */
using System;
using System.Data;

using VelveDex.RF.DataAccessLayer;
using VelveDex.RF.DataAccessLayer.Base.DAO;
using VelveDex.RF.Common.DataSets;

namespace VelveDex.RF.BusinessRulesLayer.Base
{
    /// <summary>
    /// FilesBR_Base
    /// </summary>
    public class FilesBR_Base : System.MarshalByRefObject, IDisposable
    {
        /// <summary>
        /// Hands the whole DataSet of changes to the DAO and returns the FilesDataSet the DAO
        /// produces. The parameter is a plain DataSet, so nothing here checks that its tables
        /// belong to Files.
        /// </summary>
        public virtual FilesDataSet Persist(DataSet updates)
        {
            try
            {
                // The using statement disposes the DAO when control leaves the block, whether by
                // the return or by an exception, before the catch runs.
                using (FilesDAO dao = new FilesDAO())
                {
                    return dao.Persist(updates);
                }
            }
            catch (Exception ex)
            {
                // A failure in constructing, calling or disposing the DAO reaches the caller as
                // the same exception object; nothing is logged or translated here.
                throw ex;
            }
        }
        public virtual FilesDataSet GetByID(Int32 ID)
        {
            try
            {
                using (FilesDAO dao = new FilesDAO())
                {
                    return dao.GetByID(ID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public virtual FilesDataSet GetAll()
        {
            try
            {
                using (FilesDAO dao = new FilesDAO())
                {
                    return dao.GetAll();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Asks the DAO for a count rather than loading GetAll and counting its rows. The two calls
        /// use separate DAO instances, so they can disagree if rows change between them.
        /// </summary>
        public virtual int GetAll_Count()
        {
            try
            {
                using (FilesDAO dao = new FilesDAO())
                {
                    return dao.GetAll_Count();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// filename_Match is forwarded untouched, so null, empty and pattern handling is whatever
        /// the DAO applies; the same holds for ByLname, ByFname, ByAgent and ByProcessor below.
        /// </summary>
        public virtual FilesDataSet ByFilename(String filename_Match)
        {
            try
            {
                using (FilesDAO dao = new FilesDAO())
                {
                    return dao.ByFilename(filename_Match);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Pass the same filename_Match given to ByFilename so that this count describes that
        /// result.
        /// </summary>
        public virtual int ByFilename_Count(String filename_Match)
        {
            try
            {
                using (FilesDAO dao = new FilesDAO())
                {
                    return dao.ByFilename_Count(filename_Match);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public virtual FilesDataSet ByLname(String lname_Match)
        {
            try
            {
                using (FilesDAO dao = new FilesDAO())
                {
                    return dao.ByLname(lname_Match);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public virtual int ByLname_Count(String lname_Match)
        {
            try
            {
                using (FilesDAO dao = new FilesDAO())
                {
                    return dao.ByLname_Count(lname_Match);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public virtual FilesDataSet ByFname(String fname_Match)
        {
            try
            {
                using (FilesDAO dao = new FilesDAO())
                {
                    return dao.ByFname(fname_Match);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public virtual int ByFname_Count(String fname_Match)
        {
            try
            {
                using (FilesDAO dao = new FilesDAO())
                {
                    return dao.ByFname_Count(fname_Match);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public virtual FilesDataSet ByAgent(String agent_Match)
        {
            try
            {
                using (FilesDAO dao = new FilesDAO())
                {
                    return dao.ByAgent(agent_Match);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public virtual int ByAgent_Count(String agent_Match)
        {
            try
            {
                using (FilesDAO dao = new FilesDAO())
                {
                    return dao.ByAgent_Count(agent_Match);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public virtual FilesDataSet ByProcessor(String processor_Match)
        {
            try
            {
                using (FilesDAO dao = new FilesDAO())
                {
                    return dao.ByProcessor(processor_Match);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public virtual int ByProcessor_Count(String processor_Match)
        {
            try
            {
                using (FilesDAO dao = new FilesDAO())
                {
                    return dao.ByProcessor_Count(processor_Match);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Both dateopened bounds go to the DAO unchanged and their order is not checked here, so a
        /// lower bound later than the upper bound is passed on as given.
        /// </summary>
        public virtual FilesDataSet ByDate(DateTime dateopened_Lower, DateTime dateopened_Upper)
        {
            try
            {
                using (FilesDAO dao = new FilesDAO())
                {
                    return dao.ByDate(dateopened_Lower, dateopened_Upper);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Give it the same bounds as ByDate so the count matches the rows.
        /// </summary>
        public virtual int ByDate_Count(DateTime dateopened_Lower, DateTime dateopened_Upper)
        {
            try
            {
                using (FilesDAO dao = new FilesDAO())
                {
                    return dao.ByDate_Count(dateopened_Lower, dateopened_Upper);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns nothing, so the caller learns of a failed delete only through an exception.
        /// </summary>
        public virtual void DeleteByID(Int32 ID)
        {
            try
            {
                using (FilesDAO dao = new FilesDAO())
                {
                    dao.DeleteByID(ID);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #region IDisposable Members

        /// <summary>
        /// Has no body because the object holds nothing to release: each DAO is created and
        /// disposed inside the method that uses it.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion
    }
}
