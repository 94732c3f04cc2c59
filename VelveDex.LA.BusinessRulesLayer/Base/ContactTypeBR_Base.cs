/*
 * Forwards ContactType save, lookup, count and delete calls to a new ContactTypeDAO per call. Each
 * DAO lives only inside a using block, so instances keep no state between calls. Deriving from
 * MarshalByRefObject lets an instance be reached through a proxy across application domains.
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
	///  Business Rules for the ContactType table
	/// </summary>
	public class ContactTypeBR_Base : MarshalByRefObject, IDisposable
	{
		/// <summary>
		/// The DAO's Persist result is returned before the using block disposes it, and any
		/// exception passes back to the caller as the same object.
		/// </summary>
		public virtual ContactTypeDataSet Persist(DataSet updates)
		{
			try
			{
				using (ContactTypeDAO Dao = new ContactTypeDAO()) 
					return Dao.Persist(updates);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// The ID is forwarded with no range check; zero or negative values reach the DAO
		/// unchanged.
		/// </summary>
		public virtual ContactTypeDataSet GetByID(int ID)
		{
			try
			{
				using (ContactTypeDAO Dao = new ContactTypeDAO()) 
					return Dao.GetByID(ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual ContactTypeDataSet GetAll()
		{
			try
			{
				using (ContactTypeDAO Dao = new ContactTypeDAO()) 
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
				using (ContactTypeDAO Dao = new ContactTypeDAO()) 
					return Dao.GetAll_Count();
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual void DeleteByID(int ID)
		{
			try
			{
				using (ContactTypeDAO Dao = new ContactTypeDAO()) 
					Dao.DeleteByID(ID);
			}
			catch(Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Empty, since no field needs releasing; each DAO is disposed in the method that created
		/// it.
		/// </summary>
		public void Dispose()
		{
		}
	}
}
