/*
 * Passes each area code save, lookup and delete straight through to AreaCodeDAO and adds no rules
 * of its own. Every method builds a fresh DAO inside a using block, makes one call on it and hands
 * back that call's result. No state is kept between calls, so the methods can be called in any
 * order. Exceptions from the DAO reach the caller through the catch blocks. Deriving from
 * MarshalByRefObject lets an instance be reached through a proxy from another application domain,
 * and Dispose is empty because the object owns nothing.
 */
using System;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.DataAccessLayer.Base.DAO;
using VelveDex.LA.DataAccessLayer;

namespace VelveDex.LA.BusinessRulesLayer.Base
{
	/// <summary>
	/// AreaCode Business Rules Layer Base
	/// </summary>
	public class AreaCodeBR_Base : System.MarshalByRefObject, System.IDisposable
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
		
		public virtual AreaCodeDataSet Persist(System.Data.DataSet updates)
		{
			try
			{
				// The using block disposes the DAO after the return value has been obtained, and
				// also when Persist throws, so no DAO outlives the call.
				using(AreaCodeDAO dao = new AreaCodeDAO())
				{
					return dao.Persist(updates);
				}
			}
			catch(System.Exception ex)
			{
				// Rethrows the caught exception object itself, so callers see the type and message
				// the DAO raised.
				throw ex;
			}
		}
		
		#endregion Commands
		
		
		#region Queries
		
		// *******************************************
		// Queries
		// *******************************************
		
		public virtual AreaCodeDataSet GetByID(int ID)
		{
			try
			{
				using(AreaCodeDAO dao = new AreaCodeDAO())
				{
					return dao.GetByID(ID);
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}

		public virtual AreaCodeDataSet GetAll()
		{
			try
			{
				using(AreaCodeDAO dao = new AreaCodeDAO())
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
		/// Row and count queries each open their own DAO, so calling GetAll_Count and then GetAll
		/// makes two independent calls, and nothing here ties them to one view of the data.
		/// </summary>
		public virtual int GetAll_Count()
		{
			try
			{
				using(AreaCodeDAO dao = new AreaCodeDAO())
				{
					return dao.GetAll_Count();
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual AreaCodeDataSet GetAllByState_ID(int State_ID)
		{
			try
			{
				using(AreaCodeDAO dao = new AreaCodeDAO())
				{
					return dao.GetAllByState_ID(State_ID);
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int GetAllByState_ID_Count(int State_ID)
		{
			try
			{
				using(AreaCodeDAO dao = new AreaCodeDAO())
				{
					return dao.GetAllByState_ID_Count(State_ID);
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// The argument goes on unchanged as State_ID_Match, with no range or existence check at
		/// this layer.
		/// </summary>
		public virtual AreaCodeDataSet ByState_AreaCode(int State_ID_Match)
		{
			try
			{
				using(AreaCodeDAO dao = new AreaCodeDAO())
				{
					return dao.ByState_AreaCode(State_ID_Match);
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual int ByState_AreaCode_Count(int State_ID_Match)
		{
			try
			{
				using(AreaCodeDAO dao = new AreaCodeDAO())
				{
					return dao.ByState_AreaCode_Count(State_ID_Match);
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		public virtual AreaCodeDataSet ByAreaCode_AreaCode(string AreaCode_Match)
		{
			try
			{
				using(AreaCodeDAO dao = new AreaCodeDAO())
				{
					return dao.ByAreaCode_AreaCode(AreaCode_Match);
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}
		
		/// <summary>
		/// A null or empty AreaCode_Match is passed on untouched, and how it is matched is left to
		/// the DAO.
		/// </summary>
		public virtual int ByAreaCode_AreaCode_Count(string AreaCode_Match)
		{
			try
			{
				using(AreaCodeDAO dao = new AreaCodeDAO())
				{
					return dao.ByAreaCode_AreaCode_Count(AreaCode_Match);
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
				using(AreaCodeDAO dao = new AreaCodeDAO())
				{
					// The method returns nothing, so any failure reaches the caller only as an
					// exception from the DAO.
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
