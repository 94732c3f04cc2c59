/*
 * Forwards each zip-code fetch, count, save and delete to a newly created ZipCodeDAO and returns
 * the DAO's result unchanged. Every method follows the same pattern: open a DAO in a using block,
 * make one call, and let disposal run before the result or exception leaves the method. No state
 * is kept between calls, so methods can be called in any order and the class holds nothing to
 * release. Deriving from MarshalByRefObject lets remoting callers in another application domain
 * use an instance by reference rather than by copy.
 */
using System;


using System.Data;
using System.Data.SqlClient;

using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.DataAccessLayer.Base;
using VelveDex.LA.DataAccessLayer.Base.DAO;

using VelveDex.LA.Common.DataSets;

namespace VelveDex.LA.BusinessRulesLayer.Base
{
    /// <summary>
    /// Methods are virtual so a subclass can wrap or replace any single call; ZipCodeBR overrides
    /// none of them.
    /// </summary>
    public class ZipCodeBR_Base : MarshalByRefObject, IDisposable
    {
		/// <summary>
		/// Accepts any DataSet and passes it on as it is; no tables are checked here, and the
		/// ZipCodeDataSet the DAO builds is returned unchanged.
		/// </summary>
		public virtual ZipCodeDataSet Persist(DataSet updates)
        {    
            try
            {                
				// The DAO is disposed after its call returns but before the result reaches the
				// caller, and also when the call throws.
				using(ZipCodeDAO dao = new ZipCodeDAO())
                  return dao.Persist(updates);
            }
            catch (Exception ex)
            {
                // Rethrows the same exception object, so callers see the DAO's own exception type,
                // including any failure raised while the DAO is disposed.
                throw ex;
            }
        }
		
		public virtual ZipCodeDataSet GetByID(int ID)
        {
            try
            {                
				using(ZipCodeDAO dao = new ZipCodeDAO())
                  return dao.GetByID(ID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		public virtual ZipCodeDataSet GetAll()
        {
            try
            {                
				using(ZipCodeDAO dao = new ZipCodeDAO())
                  return dao.GetAll();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		/// <summary>
		/// Pairs with GetAll, but each runs as a separate DAO call, and no connection object is
		/// shared between the count and a later fetch.
		/// </summary>
		public virtual int GetAll_Count()
        {
            try
            {                
				using(ZipCodeDAO dao = new ZipCodeDAO())
                  return dao.GetAll_Count();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
		public virtual ZipCodeDataSet GetAllByState_ID(int State_ID)
        {
            try
            {                
				using(ZipCodeDAO dao = new ZipCodeDAO())
                  return dao.GetAllByState_ID(State_ID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		public virtual int GetAllByState_ID_Count(int State_ID)
        {
            try
            {                
				using(ZipCodeDAO dao = new ZipCodeDAO())
                  return dao.GetAllByState_ID_Count(State_ID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		

		
		/// <summary>
		/// Unlike the other By queries, this match takes an integer state ID; the value reaches the
		/// DAO unaltered.
		/// </summary>
		public virtual ZipCodeDataSet ByState_ZipCode(int State_ID_Match)
        {
            try
            {                
				using(ZipCodeDAO dao = new ZipCodeDAO())
                  return dao.ByState_ZipCode(State_ID_Match);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		public virtual int ByState_ZipCode_Count(int State_ID_Match)
        {
            try
            {                
				using(ZipCodeDAO dao = new ZipCodeDAO())
                  return dao.ByState_ZipCode_Count(State_ID_Match);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
		/// <summary>
		/// No trimming or null check happens here; the match string goes straight to the DAO.
		/// </summary>
		public virtual ZipCodeDataSet ByAreaCode_ZipCode(string AreaCode_Match)
        {
            try
            {                
				using(ZipCodeDAO dao = new ZipCodeDAO())
                  return dao.ByAreaCode_ZipCode(AreaCode_Match);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		public virtual int ByAreaCode_ZipCode_Count(string AreaCode_Match)
        {
            try
            {                
				using(ZipCodeDAO dao = new ZipCodeDAO())
                  return dao.ByAreaCode_ZipCode_Count(AreaCode_Match);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
		public virtual ZipCodeDataSet ByFips_ZipCode(string FIPS_Match)
        {
            try
            {                
				using(ZipCodeDAO dao = new ZipCodeDAO())
                  return dao.ByFips_ZipCode(FIPS_Match);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		public virtual int ByFips_ZipCode_Count(string FIPS_Match)
        {
            try
            {                
				using(ZipCodeDAO dao = new ZipCodeDAO())
                  return dao.ByFips_ZipCode_Count(FIPS_Match);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
		public virtual ZipCodeDataSet ByZip_ZipCode(string Zip_Match)
        {
            try
            {                
				using(ZipCodeDAO dao = new ZipCodeDAO())
                  return dao.ByZip_ZipCode(Zip_Match);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		public virtual int ByZip_ZipCode_Count(string Zip_Match)
        {
            try
            {                
				using(ZipCodeDAO dao = new ZipCodeDAO())
                  return dao.ByZip_ZipCode_Count(Zip_Match);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

		/// <summary>
		/// Returns nothing, so the caller learns of a failed delete only through an exception from
		/// the DAO.
		/// </summary>
		public virtual void DeleteByID(int ID)
        {
            try
            {                
				using(ZipCodeDAO dao = new ZipCodeDAO())
                  dao.DeleteByID(ID);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Empty because no field holds a resource; each method disposes its own DAO, so callers
        /// may skip this call or repeat it.
        /// </summary>
        public void Dispose()
        {
            
        }
    }
}
