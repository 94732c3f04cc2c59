/*
 * Forwards asset saves, lookups and deletes to AssetDAO, using one short-lived DAO per method call
 * and adding no checks or state. Lookups come in pairs: a method that returns an AssetDataSet and
 * a matching _Count method that returns an int, each reaching the DAO on its own. Exceptions leave
 * through the catch blocks unchanged.
 */
using System;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.DataAccessLayer.Base.DAO;
using VelveDex.LA.DataAccessLayer;

namespace VelveDex.LA.BusinessRulesLayer.Base
{
	/// <summary>
	/// Asset Business Rules Layer Base
	/// </summary>
	public class AssetBR_Base : System.MarshalByRefObject, System.IDisposable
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
		
		public virtual AssetDataSet Persist(System.Data.DataSet updates)
		{
			try
			{
				using(AssetDAO dao = new AssetDAO())
				{
					// The parameter is a plain DataSet and its shape is not checked here, and the
					// typed AssetDataSet returned is built by the DAO.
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
		
		public virtual AssetDataSet GetByID(int ID)
		{
			try
			{
				using(AssetDAO dao = new AssetDAO())
				{
					return dao.GetByID(ID);
				}
			}
			catch(System.Exception ex)
			{
				throw ex;
			}
		}

		public virtual AssetDataSet GetAll()
		{
			try
			{
				using(AssetDAO dao = new AssetDAO())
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
				using(AssetDAO dao = new AssetDAO())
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
		/// QuickApp_ID is passed as given, zero or negative included, because nothing at this layer
		/// validates it.
		/// </summary>
		public virtual AssetDataSet GetAllByQuickApp_ID(int QuickApp_ID)
		{
			try
			{
				using(AssetDAO dao = new AssetDAO())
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
				using(AssetDAO dao = new AssetDAO())
				{
					return dao.GetAllByQuickApp_ID_Count(QuickApp_ID);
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
				using(AssetDAO dao = new AssetDAO())
				{
					// The DAO is disposed when the using block ends, whether or not the delete
					// throws.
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
