using System;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.Common;


namespace VelveDex.LA.BusinessRulesLayer.Base
{
	/// <summary>
	/// Summary description for View_LoanWkshtsBR_Base.
	/// </summary>
	public class View_LoanWkshtsBR_Base : MarshalByRefObject,IDisposable
	{
			
		///************************************************************
		/// <summary>
		/// Persist a View_LoanWkshts to the database
		/// </summary>
		/// <param name="updates">View_LoanWkshts Data Set</param>
		/// <returns>View_LoanWkshts Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************
		public virtual View_LoanWkshtsDataSet Persist(View_LoanWkshtsDataSet updates)
		{
			// Each call makes its own View_LoanWkshtsDAO, so calls share no DAO state with one
			// another.
			try
			{			
				DataAccessLayer.View_LoanWkshtsDAO view_LoanWkshtsDAO = new View_LoanWkshtsDAO();
				return view_LoanWkshtsDAO.Persist(updates);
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
		/// Get a Blanl row in the View_LoanWkshts table.
        /// Per Development Standards include Lookups.
		/// </summary>
		/// <returns>Blank row in the View_LoanWkshts table</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
		public virtual View_LoanWkshtsDataSet GetBlankWithLookupData()
		{
			// The blank row and the lookup tables come back from the DAO exactly as it builds
			// them.
			try
			{			
				DataAccessLayer.View_LoanWkshtsDAO view_LoanWkshtsDAO = new View_LoanWkshtsDAO();
				return view_LoanWkshtsDAO.GetBlankWithLookupData();
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		
		
		///************************************************************
		/// <summary>
		/// Return a View_LoanWkshts by the given unique identifiers from the database
		/// </summary>
		/// <param name="ID">int to match View_LoanWkshts table</param>
		/// <returns>View_LoanWkshts Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************
					

		public virtual View_LoanWkshtsDataSet GetByID(int ID)
		{
			// The id is passed to the DAO without any check.
			try
			{			
				DataAccessLayer.View_LoanWkshtsDAO view_LoanWkshtsDAO = new View_LoanWkshtsDAO();
				return view_LoanWkshtsDAO.GetByID(ID);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		
		
		///************************************************************
		/// Summary description for GetAllAssets.
		/// <summary>
		/// Return all View_LoanWksht s in the database ordered by Primary Key
		/// </summary>
		/// <returns>View_LoanWkshts Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
		public virtual View_LoanWkshtsDataSet GetAllAssets()
		{
			// This passes straight to the DAO method of the same name. The DAO decides which rows
			// come back and in what order.
			try
			{			
				DataAccessLayer.View_LoanWkshtsDAO view_LoanWkshtsDAO = new View_LoanWkshtsDAO();
				return view_LoanWkshtsDAO.GetAllAssets();
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		

		///************************************************************
		/// <summary>
		/// Return View_LoanWkshts s by the given unique identifiers from the database
		/// </summary>
		/// <param name="LiabilityType_ID_Match">int to match View_LoanWkshts.LiabilityType_ID</param>
		/// <returns>View_LoanWkshts Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************					

		public virtual View_LoanWkshtsDataSet ByLiabilityType_Liability(int LiabilityType_ID_Match)
		{
			// The value filters on LiabilityType_ID and is passed through unchanged.
			try
			{			
				DataAccessLayer.View_LoanWkshtsDAO view_LoanWkshtsDAO = new View_LoanWkshtsDAO();
				return view_LoanWkshtsDAO.ByLiabilityType_Liability(LiabilityType_ID_Match);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

	
		///************************************************************
		/// <summary>
		/// Return View_LoanWkshts s by the given unique identifiers from the database
		/// </summary>
		/// <param name="GfeType_ID_Match">int to match View_LoanWkshts.GfeType_ID</param>
		/// <returns>View_LoanWkshts Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************					

		public virtual View_LoanWkshtsDataSet ByGfeType_LwGfe(int GfeType_ID_Match)
		{
			// This and ByGfeType_LwGfeR take the same argument but call different DAO methods, so
			// they are not interchangeable.
			try
			{			
				DataAccessLayer.View_LoanWkshtsDAO view_LoanWkshtsDAO = new View_LoanWkshtsDAO();
				return view_LoanWkshtsDAO.ByGfeType_LwGfe(GfeType_ID_Match);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

	
		///************************************************************
		/// <summary>
		/// Return View_LoanWkshts s by the given unique identifiers from the database
		/// </summary>
		/// <param name="GfeType_ID_Match">int to match View_LoanWkshts.GfeType_ID</param>
		/// <returns>View_LoanWkshts Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************					

		public virtual View_LoanWkshtsDataSet ByGfeType_LwGfeR(int GfeType_ID_Match)
		{
			// This calls the DAO's ByGfeType_LwGfeR, not ByGfeType_LwGfe.
			try
			{			
				DataAccessLayer.View_LoanWkshtsDAO view_LoanWkshtsDAO = new View_LoanWkshtsDAO();
				return view_LoanWkshtsDAO.ByGfeType_LwGfeR(GfeType_ID_Match);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

	
		///************************************************************
		/// <summary>
		/// Return View_LoanWkshts s by the given unique identifiers from the database
		/// </summary>
		/// <param name="Option_Num_Match">int to match View_LoanWkshts.Option_Num</param>
		/// <returns>View_LoanWkshts Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************					

		public virtual View_LoanWkshtsDataSet ByOptionNum_LwOption(int Option_Num_Match)
		{
			// The value filters on Option_Num and is passed through unchanged.
			try
			{			
				DataAccessLayer.View_LoanWkshtsDAO view_LoanWkshtsDAO = new View_LoanWkshtsDAO();
				return view_LoanWkshtsDAO.ByOptionNum_LwOption(Option_Num_Match);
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
