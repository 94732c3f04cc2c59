/*
 * Forwards Employer save, lookup, count and delete calls to a new EmployerDAO per call, returning
 * the DAO's EmployerDataSet or int unchanged. Each DAO lives only inside a using block, so
 * instances keep no state and calls can come in any order. Besides the ID and GetAll operations,
 * employers can be listed or counted by QuickApp_ID.
 */
#region NameSpaces

using System;
using System.Data;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.DataAccessLayer.Base.DAO;

#endregion

/* 
	This is a generated file - changes made to this file 
	will be lost in a regeneration.
*/

namespace VelveDex.LA.BusinessRulesLayer.Base
{
	/// <summary>
	///  Business Rules for the Employer table
	/// </summary>
	public class EmployerBR_Base : MarshalByRefObject, IDisposable
	{
		/// <summary>
		/// The DAO's Persist result is returned before the using block disposes it; exceptions pass
		/// back to the caller as the same object.
		/// </summary>
		public virtual EmployerDataSet Persist(DataSet updates)
		{
			try
			{
				using (EmployerDAO Dao = new EmployerDAO()) 
					return Dao.Persist(updates);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual EmployerDataSet GetByID(int ID)
		{
			try
			{
				using (EmployerDAO Dao = new EmployerDAO()) 
					return Dao.GetByID(ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual EmployerDataSet GetAll()
		{
			try
			{
				using (EmployerDAO Dao = new EmployerDAO()) 
					return Dao.GetAll();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int GetAll_Count()
		{
			try
			{
				using (EmployerDAO Dao = new EmployerDAO()) 
					return Dao.GetAll_Count();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Returns the EmployerDataSet that the DAO yields for one QuickApp_ID; the key is
		/// forwarded with no range check.
		/// </summary>
		public virtual EmployerDataSet GetAllByQuickApp_ID(int QuickApp_ID)
		{
			try
			{
				using (EmployerDAO Dao = new EmployerDAO()) 
					return Dao.GetAllByQuickApp_ID(QuickApp_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Opens its own DAO, separate from GetAllByQuickApp_ID, so a count taken beside that
		/// dataset comes from a distinct call.
		/// </summary>
		public virtual int GetAllByQuickApp_ID_Count(int QuickApp_ID)
		{
			try
			{
				using (EmployerDAO Dao = new EmployerDAO()) 
					return Dao.GetAllByQuickApp_ID_Count(QuickApp_ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Returns nothing, so the caller learns neither whether the row existed nor how many rows
		/// were removed.
		/// </summary>
		public virtual void DeleteByID(int ID)
		{
			try
			{
				using (EmployerDAO Dao = new EmployerDAO()) 
					Dao.DeleteByID(ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Empty, since the class holds no fields to release.
		/// </summary>
		public void Dispose()
		{
		}
	}
}
