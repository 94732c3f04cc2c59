/*
 * Connects CCScenarioItem operations to CCScenarioItemDAO; each method creates a DAO, makes one
 * call and disposes it. Items can be fetched by ID, all at once, by CCScenario_ID, by GfeType_ID
 * or through ByCCScenario_CCScenarioItem. Each of these lists has a _Count partner. No validation,
 * caching or transaction spans methods here, so every call stands alone. DAO exceptions pass
 * straight to the caller.
 */
using System;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.DataAccessLayer.Base.DAO;
using VelveDex.LA.DataAccessLayer;

namespace VelveDex.LA.BusinessRulesLayer.Base
{
	/// <summary>
	/// CCScenarioItem Business Rules Layer Base
	/// </summary>
	public class CCScenarioItemBR_Base : System.MarshalByRefObject, System.IDisposable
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
		
		public virtual CCScenarioItemDataSet Persist(System.Data.DataSet updates)
		{
			try
			{
				using(CCScenarioItemDAO dao = new CCScenarioItemDAO())
				{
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
		
		public virtual CCScenarioItemDataSet GetByID(int ID)
		{
			try
			{
				using(CCScenarioItemDAO dao = new CCScenarioItemDAO())
				{
					return dao.GetByID(ID);
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}

		public virtual CCScenarioItemDataSet GetAll()
		{
			try
			{
				using(CCScenarioItemDAO dao = new CCScenarioItemDAO())
				{
					return dao.GetAll();
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int GetAll_Count()
		{
			try
			{
				using(CCScenarioItemDAO dao = new CCScenarioItemDAO())
				{
					return dao.GetAll_Count();
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// GetAllByCCScenario_ID and ByCCScenario_CCScenarioItem both take a CCScenario ID but call
		/// different DAO methods, so any difference in what they return lies in the DAO.
		/// </summary>
		public virtual CCScenarioItemDataSet GetAllByCCScenario_ID(int CCScenario_ID)
		{
			try
			{
				using(CCScenarioItemDAO dao = new CCScenarioItemDAO())
				{
					return dao.GetAllByCCScenario_ID(CCScenario_ID);
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int GetAllByCCScenario_ID_Count(int CCScenario_ID)
		{
			try
			{
				using(CCScenarioItemDAO dao = new CCScenarioItemDAO())
				{
					return dao.GetAllByCCScenario_ID_Count(CCScenario_ID);
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// This filters on GfeType_ID only, regardless of scenario. To get the items of one
		/// scenario with one GfeType, a caller must filter one result further itself.
		/// </summary>
		public virtual CCScenarioItemDataSet GetAllByGfeType_ID(int GfeType_ID)
		{
			try
			{
				using(CCScenarioItemDAO dao = new CCScenarioItemDAO())
				{
					return dao.GetAllByGfeType_ID(GfeType_ID);
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int GetAllByGfeType_ID_Count(int GfeType_ID)
		{
			try
			{
				using(CCScenarioItemDAO dao = new CCScenarioItemDAO())
				{
					return dao.GetAllByGfeType_ID_Count(GfeType_ID);
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual CCScenarioItemDataSet ByCCScenario_CCScenarioItem(int CCScenario_ID_Match)
		{
			try
			{
				using(CCScenarioItemDAO dao = new CCScenarioItemDAO())
				{
					return dao.ByCCScenario_CCScenarioItem(CCScenario_ID_Match);
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// This calls ByCCScenario_CCScenarioItem_Count, not GetAllByCCScenario_ID_Count, so each
		/// count matches its own list method.
		/// </summary>
		public virtual int ByCCScenario_CCScenarioItem_Count(int CCScenario_ID_Match)
		{
			try
			{
				using(CCScenarioItemDAO dao = new CCScenarioItemDAO())
				{
					return dao.ByCCScenario_CCScenarioItem_Count(CCScenario_ID_Match);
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
				using(CCScenarioItemDAO dao = new CCScenarioItemDAO())
				{
					// Deleting an item uses a fresh DAO, so the call does not depend on any
					// earlier Persist or query made through this object.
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
