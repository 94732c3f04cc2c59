/*
 * Routes benefit list operations to BenefitListDAO without adding business rules, creating and
 * disposing a new DAO inside each method. Besides lookup by ID and the full listing, it offers
 * lookups filtered by QuickApp_ID and by BenefitType_ID. Each of these has a _Count variant that
 * returns an int. The class holds no fields, so Dispose has nothing to release and calling it does
 * not affect later calls.
 */
using System;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.DataAccessLayer.Base.DAO;
using VelveDex.LA.DataAccessLayer;

namespace VelveDex.LA.BusinessRulesLayer.Base
{
	/// <summary>
	/// BenefitList Business Rules Layer Base
	/// </summary>
	public class BenefitListBR_Base : System.MarshalByRefObject, System.IDisposable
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
		
		public virtual BenefitListDataSet Persist(System.Data.DataSet updates)
		{
			// The try/catch adds no handling beyond passing the exception on, so a failed save
			// reaches the caller as the DAO's own exception.
			try
			{
				using(BenefitListDAO dao = new BenefitListDAO())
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
		
		public virtual BenefitListDataSet GetByID(int ID)
		{
			try
			{
				using(BenefitListDAO dao = new BenefitListDAO())
				{
					return dao.GetByID(ID);
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// The result is returned exactly as the DAO built it, with no filtering or sorting at this
		/// layer.
		/// </summary>
		public virtual BenefitListDataSet GetAll()
		{
			try
			{
				using(BenefitListDAO dao = new BenefitListDAO())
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
				using(BenefitListDAO dao = new BenefitListDAO())
				{
					return dao.GetAll_Count();
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual BenefitListDataSet GetAllByQuickApp_ID(int QuickApp_ID)
		{
			try
			{
				using(BenefitListDAO dao = new BenefitListDAO())
				{
					return dao.GetAllByQuickApp_ID(QuickApp_ID);
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int GetAllByQuickApp_ID_Count(int QuickApp_ID)
		{
			try
			{
				using(BenefitListDAO dao = new BenefitListDAO())
				{
					return dao.GetAllByQuickApp_ID_Count(QuickApp_ID);
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// This has the same shape as GetAllByQuickApp_ID but is keyed on BenefitType_ID. Each
		/// method takes only one key, so the two filters cannot be combined through this class.
		/// </summary>
		public virtual BenefitListDataSet GetAllByBenefitType_ID(int BenefitType_ID)
		{
			try
			{
				using(BenefitListDAO dao = new BenefitListDAO())
				{
					return dao.GetAllByBenefitType_ID(BenefitType_ID);
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// The count comes from its own DAO call and is not worked out from the rows that
		/// GetAllByBenefitType_ID returns.
		/// </summary>
		public virtual int GetAllByBenefitType_ID_Count(int BenefitType_ID)
		{
			try
			{
				using(BenefitListDAO dao = new BenefitListDAO())
				{
					return dao.GetAllByBenefitType_ID_Count(BenefitType_ID);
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
				using(BenefitListDAO dao = new BenefitListDAO())
				{
					// Each delete gets its own DAO, separate from any DAO used by an earlier
					// Persist call on this object.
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
