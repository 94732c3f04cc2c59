using System;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.Common;


namespace VelveDex.LA.BusinessRulesLayer.Base
{
	/// <summary>
	/// Summary description for View_SyncCalyxBR_Base.
	/// </summary>
	public class View_SyncCalyxBR_Base : MarshalByRefObject,IDisposable
	{
			
		///************************************************************
		/// <summary>
		/// Persist a View_SyncCalyx to the database
		/// </summary>
		/// <param name="updates">View_SyncCalyx Data Set</param>
		/// <returns>View_SyncCalyx Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************
		public virtual View_SyncCalyxDataSet Persist(View_SyncCalyxDataSet updates)
		{
			// Each call makes its own View_SyncCalyxDAO, so calls share no DAO state with one
			// another.
			try
			{			
				DataAccessLayer.View_SyncCalyxDAO view_SyncCalyxDAO = new View_SyncCalyxDAO();
				return view_SyncCalyxDAO.Persist(updates);
			}
			catch (Exception ex)
			{
				// The exception goes back to the caller unchanged in type; this layer adds no
				// wrapping and no logging.
				throw (ex);
			}
		}
		///************************************************************
		/// Summary description for GetBlankWithLookupData.
		/// <summary>
		/// Get a Blanl row in the View_SyncCalyx table.
        /// Per Development Standards include Lookups.
		/// </summary>
		/// <returns>Blank row in the View_SyncCalyx table</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
		public virtual View_SyncCalyxDataSet GetBlankWithLookupData()
		{
			// The blank row and the lookup tables come back from the DAO exactly as it builds
			// them.
			try
			{			
				DataAccessLayer.View_SyncCalyxDAO view_SyncCalyxDAO = new View_SyncCalyxDAO();
				return view_SyncCalyxDAO.GetBlankWithLookupData();
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		
		
		///************************************************************
		/// <summary>
		/// Return a View_SyncCalyx by the given unique identifiers from the database
		/// </summary>
		/// <param name="ID">int to match View_SyncCalyx table</param>
		/// <returns>View_SyncCalyx Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************
					

		public virtual View_SyncCalyxDataSet GetByID(int ID)
		{
			// The id is passed to the DAO without any check.
			try
			{			
				DataAccessLayer.View_SyncCalyxDAO view_SyncCalyxDAO = new View_SyncCalyxDAO();
				return view_SyncCalyxDAO.GetByID(ID);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		
		
		///************************************************************
		/// Summary description for GetAllSynchronizeCalyxs.
		/// <summary>
		/// Return all View_SyncCalyx s in the database ordered by Primary Key
		/// </summary>
		/// <returns>View_SyncCalyx Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
		public virtual View_SyncCalyxDataSet GetAllSynchronizeCalyxs()
		{
			// This passes straight to the DAO method of the same name.
			try
			{			
				DataAccessLayer.View_SyncCalyxDAO view_SyncCalyxDAO = new View_SyncCalyxDAO();
				return view_SyncCalyxDAO.GetAllSynchronizeCalyxs();
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		

        ///************************************************************
		/// <summary>
		/// Return View_SyncCalyx s by the given unique identifiers
        /// from the database
		/// </summary>
		/// <param name="ID_Match">int to match View_SyncCalyx.ID</param>
		/// <returns>View_SyncCalyx Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************						

		public virtual View_SyncCalyxDataSet ByID_Type(int ID_Match)
		{
			// This takes an ID like GetByID does, but calls a different DAO method. The two calls
			// can return different data sets.
			try
			{			
				DataAccessLayer.View_SyncCalyxDAO view_SyncCalyxDAO = new View_SyncCalyxDAO();
				return view_SyncCalyxDAO.ByID_Type(ID_Match);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		
		
		#region IDisposable Members

		/// <summary>
		/// Dispose is empty because this class keeps no fields.
		/// </summary>
		public void Dispose()
		{
		}

		#endregion

		}
}
