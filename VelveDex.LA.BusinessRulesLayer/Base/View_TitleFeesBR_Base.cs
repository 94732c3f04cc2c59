using System;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.Common;


namespace VelveDex.LA.BusinessRulesLayer.Base
{
	/// <summary>
	/// Summary description for View_TitleFeesBR_Base.
	/// </summary>
	public class View_TitleFeesBR_Base : MarshalByRefObject,IDisposable
	{
			
		///************************************************************
		/// <summary>
		/// Persist a View_TitleFees to the database
		/// </summary>
		/// <param name="updates">View_TitleFees Data Set</param>
		/// <returns>View_TitleFees Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************
		public virtual View_TitleFeesDataSet Persist(View_TitleFeesDataSet updates)
		{
			// Each call makes its own View_TitleFeesDAO, so calls share no DAO state with one
			// another.
			try
			{			
				DataAccessLayer.View_TitleFeesDAO view_TitleFeesDAO = new View_TitleFeesDAO();
				return view_TitleFeesDAO.Persist(updates);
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
		/// Get a Blanl row in the View_TitleFees table.
        /// Per Development Standards include Lookups.
		/// </summary>
		/// <returns>Blank row in the View_TitleFees table</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
		public virtual View_TitleFeesDataSet GetBlankWithLookupData()
		{
			// The blank row and the lookup tables come back from the DAO exactly as it builds
			// them.
			try
			{			
				DataAccessLayer.View_TitleFeesDAO view_TitleFeesDAO = new View_TitleFeesDAO();
				return view_TitleFeesDAO.GetBlankWithLookupData();
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		
		
		///************************************************************
		/// <summary>
		/// Return a View_TitleFees by the given unique identifiers from the database
		/// </summary>
		/// <param name="ID">int to match View_TitleFees table</param>
		/// <returns>View_TitleFees Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************
					

		public virtual View_TitleFeesDataSet GetByID(int ID)
		{
			// The id is passed to the DAO without any check.
			try
			{			
				DataAccessLayer.View_TitleFeesDAO view_TitleFeesDAO = new View_TitleFeesDAO();
				return view_TitleFeesDAO.GetByID(ID);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}


        
		///************************************************************
		/// Summary description for GetAllTitles.
		/// <summary>
		/// Return all View_TitleFees s in the database ordered by Primary Key
		/// </summary>
		/// <returns>View_TitleFees Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
		public virtual View_TitleFeesDataSet GetAllTitles()
		{
			// This passes straight to the DAO method of the same name. The DAO decides the rows
			// and their order.
			try
			{			
				DataAccessLayer.View_TitleFeesDAO view_TitleFeesDAO = new View_TitleFeesDAO();
				return view_TitleFeesDAO.GetAllTitles();
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		

        ///************************************************************
		/// <summary>
		/// Return View_TitleFees s by the given unique identifiers
        /// from the database
		/// </summary>
		/// <param name="Title_ID_Match">int to match
        /// View_TitleFees.Title_ID, can be Null</param>
		/// <param name="State_ID_Match">int to match
        /// View_TitleFees.State_ID, can be Null</param>
		/// <returns>View_TitleFees Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************						

		public virtual View_TitleFeesDataSet ByTitleAndState_TitleFee(int Title_ID_Match
			, int State_ID_Match)
		{
			// Both arguments are plain int, so a caller cannot pass null here. They go to the DAO
			// in the order title first, then state.
			try
			{			
				DataAccessLayer.View_TitleFeesDAO view_TitleFeesDAO = new View_TitleFeesDAO();
				return view_TitleFeesDAO.ByTitleAndState_TitleFee(Title_ID_Match
					, State_ID_Match);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		

		///************************************************************
		/// <summary>
		/// Return View_TitleFees s by the given unique identifiers
        /// from the database
		/// </summary>
		/// <param name="Title_ID_Match">int to match
        /// View_TitleFees.Title_ID</param>
		/// <returns>View_TitleFees Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************					

		public virtual View_TitleFeesDataSet ByTitle_TitleFee(int Title_ID_Match)
		{
			// The value filters on Title_ID only and is passed through unchanged.
			try
			{			
				DataAccessLayer.View_TitleFeesDAO view_TitleFeesDAO = new View_TitleFeesDAO();
				return view_TitleFeesDAO.ByTitle_TitleFee(Title_ID_Match);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		

		///************************************************************
		/// <summary>
		/// Return View_TitleFees s by the given unique identifiers
        /// from the database
		/// </summary>
		/// <param name="State_ID_Match">int to match
        /// View_TitleFees.State_ID</param>
		/// <returns>View_TitleFees Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************					

		public virtual View_TitleFeesDataSet ByState_TitleFee(int State_ID_Match)
		{
			// The value filters on State_ID only and is passed through unchanged.
			try
			{			
				DataAccessLayer.View_TitleFeesDAO view_TitleFeesDAO = new View_TitleFeesDAO();
				return view_TitleFeesDAO.ByState_TitleFee(State_ID_Match);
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
