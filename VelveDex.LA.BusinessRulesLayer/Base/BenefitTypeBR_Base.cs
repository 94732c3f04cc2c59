/*
 * Wraps BenefitTypeDAO with save, lookup, full listing, count and delete. Each method opens a DAO
 * in a using block, returns its result and lets any exception travel on to the caller. There are
 * no filtered queries, only access by ID or to every row.
 */
using System;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.DataAccessLayer.Base.DAO;
using VelveDex.LA.DataAccessLayer;

namespace VelveDex.LA.BusinessRulesLayer.Base
{
	/// <summary>
	/// BenefitType Business Rules Layer Base
	/// </summary>
	public class BenefitTypeBR_Base : System.MarshalByRefObject, System.IDisposable
	{
		#region Constructors and Destructors
		
		// *******************************************
		// Constructors and Destructors
		// *******************************************
		
		#endregion Constructors and Destructors
		
		
		#region Commands
		
		// *******************************************
		// Commands
		// *******************************************
		
		public virtual BenefitTypeDataSet Persist(System.Data.DataSet updates)
		{
			try
			{
				using(BenefitTypeDAO dao = new BenefitTypeDAO())
				{
					// The untyped updates argument is not inspected here, and the typed
					// BenefitTypeDataSet comes back from the DAO.
					return dao.Persist(updates);
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		#endregion Commands
		
		
		#region Queries
		
		// *******************************************
		// Queries
		// *******************************************
		
		public virtual BenefitTypeDataSet GetByID(int ID)
		{
			try
			{
				using(BenefitTypeDAO dao = new BenefitTypeDAO())
				{
					return dao.GetByID(ID);
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}

		public virtual BenefitTypeDataSet GetAll()
		{
			try
			{
				using(BenefitTypeDAO dao = new BenefitTypeDAO())
				{
					return dao.GetAll();
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// Returns the DAO's count as an int without loading any rows through this class.
		/// </summary>
		public virtual int GetAll_Count()
		{
			try
			{
				using(BenefitTypeDAO dao = new BenefitTypeDAO())
				{
					return dao.GetAll_Count();
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		#endregion Queries

		#region Utilities

		// *******************************************
		// Utilities
		// *******************************************
		public virtual void DeleteByID(int ID)
		{
			try
			{
				using(BenefitTypeDAO dao = new BenefitTypeDAO())
				{
					// Nothing is returned, so the caller gets no row count and learns of a failure
					// only through an exception.
					dao.DeleteByID(ID);
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		#endregion Utilities
		
		#region IDisposable Members
		
		// *******************************************
		// IDisposable Members
		// *******************************************
		
		public void Dispose()
		{}
		
		#endregion IDisposable Members
	}
}
