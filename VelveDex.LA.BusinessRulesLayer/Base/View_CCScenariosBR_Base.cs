using System;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.Common;



namespace VelveDex.LA.BusinessRulesLayer.Base
{
	/// <summary>
	/// Summary description for View_CCScenariosBR_Base.
	/// </summary>
	public class View_CCScenariosBR_Base : MarshalByRefObject,IDisposable
	{
			
		///************************************************************
		/// <summary>
		/// Persist a View_CCScenarios to the database
		/// </summary>
		/// <param name="updates">View_CCScenarios Data Set</param>
		/// <returns>View_CCScenarios Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************
		public virtual View_CCScenariosDataSet Persist(View_CCScenariosDataSet updates)
		{
			// Because this class derives from MarshalByRefObject, a caller in another application
			// domain works on this instance by reference. The returned data set is still sent back
			// to that caller.
			try
			{			
				// Each call makes its own DAO, so calls share no DAO state with one another.
				DataAccessLayer.View_CCScenariosDAO view_CCScenariosDAO = new View_CCScenariosDAO();
				return view_CCScenariosDAO.Persist(updates);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		///************************************************************
		/// Summary description for GetBlankWithLookupData.
		/// <summary>
		/// Get a Blanl row in the View_CCScenarios table.
        /// Per Development Standards include Lookups.
		/// </summary>
		/// <returns>Blank row in the View_CCScenarios table</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
		public virtual View_CCScenariosDataSet GetBlankWithLookupData()
		{
			// The blank row and the lookup tables both come from the DAO. This layer adds nothing
			// to either.
			try
			{			
				DataAccessLayer.View_CCScenariosDAO view_CCScenariosDAO = new View_CCScenariosDAO();
				return view_CCScenariosDAO.GetBlankWithLookupData();
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		
		
		///************************************************************
		/// <summary>
		/// Return a View_CCScenarios by the given unique identifiers from the database
		/// </summary>
		/// <param name="ID">int to match View_CCScenarios table</param>
		/// <returns>View_CCScenarios Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************
					

		public virtual View_CCScenariosDataSet GetByID(int ID)
		{
			// The id is passed to the DAO without any check.
			try
			{			
				DataAccessLayer.View_CCScenariosDAO view_CCScenariosDAO = new View_CCScenariosDAO();
				return view_CCScenariosDAO.GetByID(ID);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		
		
		///************************************************************
		/// Summary description for GetAllCCScenarios.
		/// <summary>
		/// Return all View_CCScenarioss in the database ordered by Primary Key
		/// </summary>
		/// <returns>View_CCScenarios Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
		public virtual View_CCScenariosDataSet GetAllCCScenarios()
		{
			// The DAO decides the order of the rows.
			try
			{			
				DataAccessLayer.View_CCScenariosDAO view_CCScenariosDAO = new View_CCScenariosDAO();
				return view_CCScenariosDAO.GetAllCCScenarios();
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		

		///************************************************************
		/// <summary>
		/// Return View_CCScenarioss by the given unique identifiers from the database
		/// </summary>
		/// <param name="CCScenario_ID_Match">int to match View_CCScenarios.CCScenario_ID</param>
		/// <returns>View_CCScenarios Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************					

		public virtual View_CCScenariosDataSet ByCCScenario_CCScenarioItem(int CCScenario_ID_Match)
		{
			// The value filters on the CCScenario id and is passed through unchanged.
			try
			{			
				DataAccessLayer.View_CCScenariosDAO view_CCScenariosDAO = new View_CCScenariosDAO();
				return view_CCScenariosDAO.ByCCScenario_CCScenarioItem(CCScenario_ID_Match);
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
