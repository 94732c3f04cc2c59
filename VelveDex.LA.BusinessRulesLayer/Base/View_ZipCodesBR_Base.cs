using System;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.Common;


namespace VelveDex.LA.BusinessRulesLayer.Base
{
	/// <summary>
	/// Summary description for View_ZipCodesBR_Base.
	/// </summary>
	public class View_ZipCodesBR_Base : MarshalByRefObject,IDisposable
	{
			
		///************************************************************
		/// <summary>
		/// Persist a View_ZipCodes to the database
		/// </summary>
		/// <param name="updates">View_ZipCodes Data Set</param>
		/// <returns>View_ZipCodes Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************
		public virtual View_ZipCodesDataSet Persist(View_ZipCodesDataSet updates)
		{
			// Each call makes its own View_ZipCodesDAO, so calls share no DAO state with one
			// another.
			try
			{			
				DataAccessLayer.View_ZipCodesDAO view_ZipCodesDAO = new View_ZipCodesDAO();
				return view_ZipCodesDAO.Persist(updates);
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
		/// Get a Blanl row in the View_ZipCodes table.
        /// Per Development Standards include Lookups.
		/// </summary>
		/// <returns>Blank row in the View_ZipCodes table</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
		public virtual View_ZipCodesDataSet GetBlankWithLookupData()
		{
			// The blank row and the lookup tables come back from the DAO exactly as it builds
			// them.
			try
			{			
				DataAccessLayer.View_ZipCodesDAO view_ZipCodesDAO = new View_ZipCodesDAO();
				return view_ZipCodesDAO.GetBlankWithLookupData();
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		
		
		///************************************************************
		/// <summary>
		/// Return a View_ZipCodes by the given unique identifiers from the database
		/// </summary>
		/// <param name="ID">int to match View_ZipCodes table</param>
		/// <returns>View_ZipCodes Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************
					

		public virtual View_ZipCodesDataSet GetByID(int ID)
		{
			// The id is passed to the DAO without any check.
			try
			{			
				DataAccessLayer.View_ZipCodesDAO view_ZipCodesDAO = new View_ZipCodesDAO();
				return view_ZipCodesDAO.GetByID(ID);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}


        
		///************************************************************
		/// Summary description for GetAllAreaCodes.
		/// <summary>
		/// Return all View_ZipCodess in the database ordered by Primary Key
		/// </summary>
		/// <returns>View_ZipCodes Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
		public virtual View_ZipCodesDataSet GetAllAreaCodes()
		{
			// This passes straight to the DAO method of the same name. The DAO decides the rows
			// and their order.
			try
			{			
				DataAccessLayer.View_ZipCodesDAO view_ZipCodesDAO = new View_ZipCodesDAO();
				return view_ZipCodesDAO.GetAllAreaCodes();
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		///************************************************************
		/// <summary>
		/// Return View_ZipCodes s by the State ID
		/// from the database
		/// </summary>
		/// <param name = "State_ID_Match" >int to match 
		/// View_ZipCodes.State_ID</param>
		/// <returns>View_ZipCodes Data Set</returns>
		/// <remarks>
		/// 	Date Created   : 5/27/2004
		/// </remarks>

		public virtual View_ZipCodesDataSet ByState_AreaCode(int State_ID_Match)
		{
			// This is the area-code query by state. ByState_County and ByState_ZipCode take the
			// same argument but call other DAO methods.
			try
			{			
				DataAccessLayer.View_ZipCodesDAO view_ZipCodesDAO = new View_ZipCodesDAO();
				return view_ZipCodesDAO.ByState_AreaCode(State_ID_Match);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		/// <summary>
		/// Return View_ZipCodes s by the AreaCode_Match
		/// from the database
		/// </summary>
		/// <param name = "AreaCode_Match" >String to match View_ZipCodes.AreaCode.</param>
		/// <returns>View_ZipCodes Data Set</returns>
		/// <remarks>
		/// 	Date Created   : 5/27/2004
		/// </remarks>

		public virtual View_ZipCodesDataSet ByAreaCode_AreaCode(String AreaCode_Match)
		{
			// The string is passed to the DAO without trimming or a null check, so null or empty
			// values reach the data layer as they are.
			try
			{			
				DataAccessLayer.View_ZipCodesDAO view_ZipCodesDAO = new View_ZipCodesDAO();
				return view_ZipCodesDAO.ByAreaCode_AreaCode(AreaCode_Match);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		/// <summary>
		/// Return View_ZipCodes s by the State_ID_Match
		/// from the database
		/// </summary>
		/// <param name = "State_ID_Match" >Int to match View_ZipCodes.State_ID</param>
		/// <returns>View_ZipCodes Data Set</returns>
		/// <remarks>
		/// 	Date Created   : 5/27/2004
		/// </remarks>

		public virtual View_ZipCodesDataSet ByState_County(int State_ID_Match)
		{
			// This is the county query by state, which differs from the area-code and zip queries
			// that take the same State_ID.
			try
			{			
				DataAccessLayer.View_ZipCodesDAO view_ZipCodesDAO = new View_ZipCodesDAO();
				return view_ZipCodesDAO.ByState_County(State_ID_Match);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		/// <summary>
		/// Return View_ZipCodes s by the FIPS_Match
		/// from the database
		/// </summary>
		/// <param name = "FIPS_Match" >String to match View_ZipCodes.FIPS</param>
		/// <returns>View_ZipCodes Data Set</returns>
		/// <remarks>
		/// 	Date Created   : 5/27/2004
		/// </remarks>

		public virtual View_ZipCodesDataSet ByFips_County(String FIPS_Match)
		{
			// The FIPS string is passed to the DAO unchanged, with no trimming and no check for
			// null or empty.
			try
			{			
				DataAccessLayer.View_ZipCodesDAO view_ZipCodesDAO = new View_ZipCodesDAO();
				return view_ZipCodesDAO.ByFips_County(FIPS_Match);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		/// <summary>
		/// Return View_ZipCodes s by the State_ID_Match
		/// from the database
		/// </summary>
		/// <param name = "State_ID_Match" >Int to match View_ZipCodes.State_ID</param>
		/// <returns>View_ZipCodes Data Set</returns>
		/// <remarks>
		/// 	Date Created   : 5/27/2004
		/// </remarks>

		public virtual View_ZipCodesDataSet ByState_ZipCode(int State_ID_Match)
		{
			// This is the zip-code query by state, which differs from the area-code and county
			// queries that take the same State_ID.
			try
			{			
				DataAccessLayer.View_ZipCodesDAO view_ZipCodesDAO = new View_ZipCodesDAO();
				return view_ZipCodesDAO.ByState_ZipCode(State_ID_Match);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		/// <summary>
		/// Return View_ZipCodes s by the AreaCode_Match
		/// from the database
		/// </summary>
		/// <param name = "AreaCode_Match" >String to match View_ZipCodes.AreaCode</param>
		/// <returns>View_ZipCodes Data Set</returns>
		/// <remarks>
		/// 	Date Created   : 5/27/2004
		/// </remarks>

		public virtual View_ZipCodesDataSet ByAreaCode_ZipCode(String AreaCode_Match)
		{
			// This is the zip-code query by area code, which differs from ByAreaCode_AreaCode even
			// though the argument is the same.
			try
			{			
				DataAccessLayer.View_ZipCodesDAO view_ZipCodesDAO = new View_ZipCodesDAO();
				return view_ZipCodesDAO.ByAreaCode_ZipCode(AreaCode_Match);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		/// <summary>
		/// Return View_ZipCodes s by the FIPS_Match
		/// from the database
		/// </summary>
		/// <param name = "FIPS_Match" >String to match View_ZipCodes.FIPS</param>
		/// <returns>View_ZipCodes Data Set</returns>
		/// <remarks>
		/// 	Date Created   : 5/27/2004
		/// </remarks>

		public virtual View_ZipCodesDataSet ByFips_ZipCode(String FIPS_Match)
		{
			// This is the zip-code query by FIPS, which differs from ByFips_County even though the
			// argument is the same.
			try
			{			
				DataAccessLayer.View_ZipCodesDAO view_ZipCodesDAO = new View_ZipCodesDAO();
				return view_ZipCodesDAO.ByFips_ZipCode(FIPS_Match);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}

		/// <summary>
		/// Return View_ZipCodes s by the Zip
		/// from the database
		/// </summary>
		/// <param name = "Zip_Match" >String to match View_ZipCodes.Zip</param>
		/// <returns>View_ZipCodes Data Set</returns>
		/// <remarks>
		/// 	Date Created   : 5/27/2004
		/// </remarks>

		public virtual View_ZipCodesDataSet ByZip_ZipCode(String Zip_Match)
		{
			// The zip string is passed through unchanged. Any formatting or padding has to be done
			// by the caller or the DAO.
			try
			{			
				DataAccessLayer.View_ZipCodesDAO view_ZipCodesDAO = new View_ZipCodesDAO();
				return view_ZipCodesDAO.ByZip_ZipCode(Zip_Match);
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		///************************************************************
		#region IDisposable Members

		public void Dispose()
		{
		}

		#endregion

		}
}
