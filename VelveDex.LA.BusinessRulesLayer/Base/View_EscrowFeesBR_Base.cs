using System;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.Common;



namespace VelveDex.LA.BusinessRulesLayer.Base
{
	/// <summary>
	/// Summary description for View_EscrowFeesBR_Base.
	/// </summary>
	public class View_EscrowFeesBR_Base : MarshalByRefObject,IDisposable
	{
			
		///************************************************************
		/// <summary>
		/// Persist a View_EscrowFees to the database
		/// </summary>
		/// <param name="updates">View_EscrowFees Data Set</param>
		/// <returns>View_EscrowFees Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************
		public virtual View_EscrowFeesDataSet Persist(View_EscrowFeesDataSet updates)
		{
			// Each call makes its own View_EscrowFeesDAO, so calls share no DAO state with one
			// another.
			try
			{			
				DataAccessLayer.View_EscrowFeesDAO view_EscrowFeesDAO = new View_EscrowFeesDAO();
				return view_EscrowFeesDAO.Persist(updates);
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
		/// Get a Blanl row in the View_EscrowFees table.
        /// Per Development Standards include Lookups.
		/// </summary>
		/// <returns>Blank row in the View_EscrowFees table</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
		public virtual View_EscrowFeesDataSet GetBlankWithLookupData()
		{
			// The blank row and the lookup tables come back from the DAO exactly as it builds
			// them.
			try
			{			
				DataAccessLayer.View_EscrowFeesDAO view_EscrowFeesDAO = new View_EscrowFeesDAO();
				return view_EscrowFeesDAO.GetBlankWithLookupData();
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		
		
		///************************************************************
		/// <summary>
		/// Return a View_EscrowFees by the given unique identifiers from the database
		/// </summary>
		/// <param name="ID">int to match View_EscrowFees table</param>
		/// <returns>View_EscrowFees Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************
					

		public virtual View_EscrowFeesDataSet GetByID(int ID)
		{
			// The id is passed to the DAO without any check.
			try
			{			
				DataAccessLayer.View_EscrowFeesDAO view_EscrowFeesDAO = new View_EscrowFeesDAO();
				return view_EscrowFeesDAO.GetByID(ID);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}


        
		///************************************************************
		/// Summary description for GetAllEscrows.
		/// <summary>
		/// Return all View_EscrowFeess in the database ordered by Primary Key
		/// </summary>
		/// <returns>View_EscrowFees Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
		public virtual View_EscrowFeesDataSet GetAllEscrows()
		{
			// The DAO decides the order of the rows.
			try
			{			
				DataAccessLayer.View_EscrowFeesDAO view_EscrowFeesDAO = new View_EscrowFeesDAO();
				return view_EscrowFeesDAO.GetAllEscrows();
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		

		///************************************************************
		/// <summary>
		/// Return View_EscrowFeess by the given unique identifiers from the database
		/// </summary>
		/// <param name="State_ID_Match">int to match View_EscrowFees.State_ID</param>
		/// <returns>View_EscrowFees Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************					

		public virtual View_EscrowFeesDataSet ByState_EscrowFee(int State_ID_Match)
		{
			// The value filters on State_ID only and is passed through unchanged.
			try
			{			
				DataAccessLayer.View_EscrowFeesDAO view_EscrowFeesDAO = new View_EscrowFeesDAO();
				return view_EscrowFeesDAO.ByState_EscrowFee(State_ID_Match);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}


		///************************************************************
		/// <summary>
		/// Return View_EscrowFeess by the given unique identifiers from the database
		/// </summary>
		/// <param name="Escrow_ID_Match">int to match View_EscrowFees.Escrow_ID</param>
		/// <returns>View_EscrowFees Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************					

		public virtual View_EscrowFeesDataSet ByEscrow_EscrowFee(int Escrow_ID_Match)
		{
			// The value filters on Escrow_ID only and is passed through unchanged.
			try
			{			
				DataAccessLayer.View_EscrowFeesDAO view_EscrowFeesDAO = new View_EscrowFeesDAO();
				return view_EscrowFeesDAO.ByEscrow_EscrowFee(Escrow_ID_Match);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		

        ///************************************************************
		/// <summary>
		/// Return View_EscrowFeess by the given unique identifiers from the database
		/// </summary>
		/// <param name="Escrow_ID_Match">int to match View_EscrowFees.Escrow_ID, can be Null</param>
		/// <param name="State_ID_Match">int to match View_EscrowFees.State_ID, can be Null</param>
		/// <returns>View_EscrowFees Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************						

		public virtual View_EscrowFeesDataSet ByEscrowAndState_EscrowFee(int Escrow_ID_Match, int State_ID_Match)
		{
			// Both arguments are plain int, so a caller cannot pass null here. They go to the DAO
			// in the order escrow first, then state.
			try
			{			
				DataAccessLayer.View_EscrowFeesDAO view_EscrowFeesDAO = new View_EscrowFeesDAO();
				return view_EscrowFeesDAO.ByEscrowAndState_EscrowFee(Escrow_ID_Match, State_ID_Match);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		
		
		#region IDisposable Members

		/// <summary>
		/// Dispose is empty because this class keeps no fields or DAO references.
		/// </summary>
		public void Dispose()
		{
		}

		#endregion

		}
}
