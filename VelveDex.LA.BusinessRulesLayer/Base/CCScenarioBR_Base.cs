/*
 * Delegates CCScenario saves, lookups, counts and deletes to CCScenarioDAO, creating one DAO per
 * call and disposing it before returning. The class holds no state, so its methods can be called
 * in any order. Its remoting base lets it be used through a proxy from another application domain.
 */
using System;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.DataAccessLayer.Base.DAO;
using VelveDex.LA.DataAccessLayer;

namespace VelveDex.LA.BusinessRulesLayer.Base
{
	/// <summary>
	/// CCScenario Business Rules Layer Base
	/// </summary>
	public class CCScenarioBR_Base : System.MarshalByRefObject, System.IDisposable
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
		
		public virtual CCScenarioDataSet Persist(System.Data.DataSet updates)
		{
			try
			{
				using(CCScenarioDAO dao = new CCScenarioDAO())
				{
					// The return value is obtained from the DAO before the using block disposes
					// it.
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
		
		public virtual CCScenarioDataSet GetByID(int ID)
		{
			try
			{
				using(CCScenarioDAO dao = new CCScenarioDAO())
				{
					return dao.GetByID(ID);
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}

		public virtual CCScenarioDataSet GetAll()
		{
			try
			{
				using(CCScenarioDAO dao = new CCScenarioDAO())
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
		/// The count is a separate DAO call and does not depend on any earlier GetAll.
		/// </summary>
		public virtual int GetAll_Count()
		{
			try
			{
				using(CCScenarioDAO dao = new CCScenarioDAO())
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
				using(CCScenarioDAO dao = new CCScenarioDAO())
				{
					dao.DeleteByID(ID);
				}
			}
			catch(System.Exception ex)
			{
				// The exception object raised by the DAO is passed on as it is.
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
