using System;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.Common;


namespace VelveDex.LA.BusinessRulesLayer.Base
{
	/// <summary>
	/// Summary description for View_LookUpsBR_Base.
	/// </summary>
	public class View_LookUpsBR_Base : MarshalByRefObject,IDisposable
	{
			
		///************************************************************
		/// <summary>
		/// Persist a View_LookUps to the database
		/// </summary>
		/// <param name="updates">View_LookUps Data Set</param>
		/// <returns>View_LookUps Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************
		public virtual View_LookUpsDataSet Persist(View_LookUpsDataSet updates)
		{
			// Each call makes its own View_LookUpsDAO, so calls share no DAO state with one
			// another.
			try
			{			
				DataAccessLayer.View_LookUpsDAO view_LookUpsDAO = new View_LookUpsDAO();
				return view_LookUpsDAO.Persist(updates);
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
		/// Get a Blanl row in the View_LookUps table.
        /// Per Development Standards include Lookups.
		/// </summary>
		/// <returns>Blank row in the View_LookUps table</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
		public virtual View_LookUpsDataSet GetBlankWithLookupData()
		{
			// The blank row and the lookup tables come back from the DAO exactly as it builds
			// them.
			try
			{			
				DataAccessLayer.View_LookUpsDAO view_LookUpsDAO = new View_LookUpsDAO();
				return view_LookUpsDAO.GetBlankWithLookupData();
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		
		
		///************************************************************
		/// <summary>
		/// Return a View_LookUps by the given unique identifiers from the database
		/// </summary>
		/// <param name="ID">int to match View_LookUps table</param>
		/// <returns>View_LookUps Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************
					

		public virtual View_LookUpsDataSet GetByID(int ID)
		{
			// The id is passed to the DAO without any check.
			try
			{			
				DataAccessLayer.View_LookUpsDAO view_LookUpsDAO = new View_LookUpsDAO();
				return view_LookUpsDAO.GetByID(ID);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}


        
		///************************************************************
		/// Summary description for GetAllBenefitTypes.
		/// <summary>
		/// Return all View_LookUps s in the database ordered by Primary Key
		/// </summary>
		/// <returns>View_LookUps Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
		public virtual View_LookUpsDataSet GetAllBenefitTypes()
		{
			// This passes straight to the DAO method of the same name. The DAO decides the rows
			// and their order.
			try
			{			
				DataAccessLayer.View_LookUpsDAO view_LookUpsDAO = new View_LookUpsDAO();
				return view_LookUpsDAO.GetAllBenefitTypes();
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
