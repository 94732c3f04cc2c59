using System;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.DataAccessLayer;
using VelveDex.LA.Common;
using System.Data;



namespace VelveDex.LA.BusinessRulesLayer.Base
{
	/// <summary>
	/// Summary description for TitleFeeBR_Base.
	/// </summary>
	public class TitleFeeBR_Base : MarshalByRefObject,IDisposable
	{
			
		///************************************************************
		/// <summary>
		/// Persist a TitleFee to the database
		/// </summary>
		/// <param name="updates">TitleFee Data Set</param>
		/// <returns>TitleFee Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************
		public virtual TitleFeeDataSet Persist(System.Data.DataSet updates)
		{
			// Every method in this class follows one pattern: a new TitleFeeDAO is made for the
			// call and disposed when the call returns, so no DAO or connection state is kept
			// between calls.
			try
			{			
				// The using block disposes the DAO even when Persist throws, and only then does
				// the exception reach the catch below.
				using (DataAccessLayer.TitleFeeDAO titleFeeDAO = new TitleFeeDAO())
				{
					// This takes a plain DataSet rather than a TitleFeeDataSet, so any DataSet is
					// handed to the DAO unchanged. Its tables must therefore match what
					// TitleFeeDAO expects.
					return titleFeeDAO.Persist(updates);
				}
			}
			catch (Exception ex)
			{
				// The exception goes back to the caller unchanged in type; this layer adds no
				// wrapping and no logging.
				throw (ex);
			}
		}
		
		
		///************************************************************
		/// <summary>
		/// Return a TitleFee by the given unique identifiers from the database
		/// </summary>
		/// <param name="ID">int to match TitleFee table</param>
		/// <returns>TitleFee Data Set</returns>


		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************
					

		public virtual TitleFeeDataSet GetByID(int ID)
		{
			// The DAO is disposed before the result is returned, so the returned data set must not
			// depend on an open DAO.
			try
			{			
				using (DataAccessLayer.TitleFeeDAO titleFeeDAO = new TitleFeeDAO())
				{
					return titleFeeDAO.GetByID(ID);
				}
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		
		
		///************************************************************
		/// Summary description for GetAll.
		/// <summary>
		/// Return all TitleFees in the database ordered by Primary Key
		/// </summary>
		/// <returns>TitleFee Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
		public virtual TitleFeeDataSet GetAll()
		{
			// The DAO decides the order of the rows; this layer passes them through without
			// sorting.
			try
			{			
				using (DataAccessLayer.TitleFeeDAO titleFeeDAO = new TitleFeeDAO())
				{
					return titleFeeDAO.GetAll();
				}
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		
		///************************************************************
		/// Summary description for GetAll_Count.
		/// <summary>
		/// Returns a count of records in the table TitleFee
		/// </summary>
		/// <returns>TitleFee Count</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
		public virtual int GetAll_Count()
		{
			// The count comes from the DAO and is not worked out from GetAll, so the two calls can
			// be made separately.
			try
			{			
				using (DataAccessLayer.TitleFeeDAO titleFeeDAO = new TitleFeeDAO())
				{
					return titleFeeDAO.GetAll_Count();
				}
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}		

		///************************************************************
		/// <summary>
		/// Return TitleFees by the given unique identifiers from the database
		/// </summary>
		/// <param name="State_ID">int to match TitleFee table</param>
		/// <returns>TitleFee Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************
					

		public virtual TitleFeeDataSet GetAllByState_ID(int State_ID)
		{
			// The value is passed to the DAO without a range check, so zero or a negative id
			// reaches the data layer as it is.
			try
			{			
				using (DataAccessLayer.TitleFeeDAO titleFeeDAO = new TitleFeeDAO())
				{
					return titleFeeDAO.GetAllByState_ID(State_ID);
				}
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		
		///************************************************************
		/// Summary description for GetAllByState_ID_Count.
		/// <summary>
		/// Returns a count of records in the table TitleFee filtered
		/// by State_ID
		/// </summary>
		/// <param name="State_ID">int to match TitleFee.State_ID</param>
		/// <returns>TitleFee Count</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
					
		public virtual int GetAllByState_ID_Count(int State_ID)
		{
			// This is the count that pairs with GetAllByState_ID and takes the same State_ID
			// filter.
			try
			{			
				using (DataAccessLayer.TitleFeeDAO titleFeeDAO = new TitleFeeDAO())
				{
					return titleFeeDAO.GetAllByState_ID_Count(State_ID);
				}
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}		

		///************************************************************
		/// <summary>
		/// Return TitleFees by the given unique identifiers from the database
		/// </summary>
		/// <param name="Title_ID">int to match TitleFee table</param>
		/// <returns>TitleFee Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************
					

		public virtual TitleFeeDataSet GetAllByTitle_ID(int Title_ID)
		{
			// The value is passed to the DAO without a range check.
			try
			{			
				using (DataAccessLayer.TitleFeeDAO titleFeeDAO = new TitleFeeDAO())
				{
					return titleFeeDAO.GetAllByTitle_ID(Title_ID);
				}
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		
		///************************************************************
		/// Summary description for GetAllByTitle_ID_Count.
		/// <summary>
		/// Returns a count of records in the table TitleFee filtered
		/// by Title_ID
		/// </summary>
		/// <param name="Title_ID">int to match TitleFee.Title_ID</param>
		/// <returns>TitleFee Count</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
					
		public virtual int GetAllByTitle_ID_Count(int Title_ID)
		{
			// This is the count that pairs with GetAllByTitle_ID.
			try
			{			
				using (DataAccessLayer.TitleFeeDAO titleFeeDAO = new TitleFeeDAO())
				{
					return titleFeeDAO.GetAllByTitle_ID_Count(Title_ID);
				}
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}		
		

        ///************************************************************
		/// <summary>
		/// Return TitleFees by the given unique identifiers from the database
		/// </summary>
		/// <param name="Title_ID_Match">int to match TitleFee.Title_ID, can be NULL</param>
		/// <param name="State_ID_Match">int to match TitleFee.State_ID, can be NULL</param>
		/// <returns>TitleFee Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************						

		public virtual TitleFeeDataSet ByTitleAndState_TitleFee(int Title_ID_Match
			, int State_ID_Match)
		{
			// Both filters are plain int, so a caller cannot pass null here. Whatever the DAO does
			// with special values applies unchanged.
			try
			{			
				using (DataAccessLayer.TitleFeeDAO titleFeeDAO = new TitleFeeDAO())
				{
					// The arguments keep the order title first, then state, and the DAO call must
					// keep that order.
					return titleFeeDAO.ByTitleAndState_TitleFee(Title_ID_Match
						, State_ID_Match);
				}
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		
		///************************************************************
		/// Summary description for ByTitleAndState_Count.
		/// <summary>
		/// Returns a count of records in the table TitleFee filtered
		/// by Title_ID and State_ID
		/// </summary>
		/// <param name="Title_ID_Match">int to match TitleFee.Title_ID, can be NULL</param>
		/// <param name="State_ID_Match">int to match TitleFee.State_ID, can be NULL</param>
		/// <returns>TitleFee Count</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
					

		public virtual int ByTitleAndState_TitleFee_Count(int Title_ID_Match
			, int State_ID_Match)
		{
			// This is the count that pairs with ByTitleAndState_TitleFee. Its arguments must be in
			// the same order.
			try
			{			
				using (DataAccessLayer.TitleFeeDAO titleFeeDAO = new TitleFeeDAO())
				{
					return titleFeeDAO.ByTitleAndState_TitleFee_Count(Title_ID_Match
						, State_ID_Match);
				}
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}		

		///************************************************************
		/// <summary>
		/// Return TitleFees by the given unique identifiers from the database
		/// </summary>
		/// <param name="Title_ID_Match">int to match TitleFee.Title_ID</param>
		/// <returns>TitleFee Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************					

		public virtual TitleFeeDataSet ByTitle_TitleFee(int Title_ID_Match)
		{
			// This hands over to a different DAO method than GetAllByTitle_ID, though the
			// signature looks alike.
			try
			{			
				using (DataAccessLayer.TitleFeeDAO titleFeeDAO = new TitleFeeDAO())
				{
					return titleFeeDAO.ByTitle_TitleFee(Title_ID_Match);
				}
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		
		///************************************************************
		/// Summary description for ByTitle_Count.
		/// <summary>
		/// Returns a count of records in the table TitleFee filtered
		/// by Title_ID
		/// </summary>
		/// <param name="Title_ID_Match">int to match TitleFee.Title_ID</param>
		/// <returns>TitleFee Count</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
					

		public virtual int ByTitle_TitleFee_Count(int Title_ID_Match)
		{
			// This is the count that pairs with ByTitle_TitleFee.
			try
			{			
				using (DataAccessLayer.TitleFeeDAO titleFeeDAO = new TitleFeeDAO())
				{
					return titleFeeDAO.ByTitle_TitleFee_Count(Title_ID_Match);
				}
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}		

		///************************************************************
		/// <summary>
		/// Return TitleFees by the given unique identifiers from the database
		/// </summary>
		/// <param name="State_ID_Match">int to match TitleFee.State_ID</param>
		/// <returns>TitleFee Data Set</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************					

		public virtual TitleFeeDataSet ByState_TitleFee(int State_ID_Match)
		{
			// This hands over to a different DAO method than GetAllByState_ID.
			try
			{			
				using (DataAccessLayer.TitleFeeDAO titleFeeDAO = new TitleFeeDAO())
				{
					return titleFeeDAO.ByState_TitleFee(State_ID_Match);
				}
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}
		
		///************************************************************
		/// Summary description for ByState_Count.
		/// <summary>
		/// Returns a count of records in the table TitleFee filtered
		/// by State_ID
		/// </summary>
		/// <param name="State_ID_Match">int to match TitleFee.State_ID</param>
		/// <returns>TitleFee Count</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
					

		public virtual int ByState_TitleFee_Count(int State_ID_Match)
		{
			// This is the count that pairs with ByState_TitleFee.
			try
			{			
				using (DataAccessLayer.TitleFeeDAO titleFeeDAO = new TitleFeeDAO())
				{
					return titleFeeDAO.ByState_TitleFee_Count(State_ID_Match);
				}
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}		


		///************************************************************
		/// Summary description for DeleteByID.
		/// <summary>
		/// Deletes records in the table TitleFee filtered
		/// by ID
		/// </summary>
		/// <param name="ID">int to match TitleFee.ID</param>
		/// <returns>void</returns>
		/// <remarks>
		/// 	Created by     : Generation
		/// 	Date Created   : 5/16/2004
		/// </remarks>
		/// <history>
		/// </history>
		///************************************************************		
					

		public virtual void DeleteByID(int ID)
		{
			// No value is returned, so the caller gets no sign of how many rows were deleted. Only
			// an exception reports a failure.
			try
			{			
				using (DataAccessLayer.TitleFeeDAO titleFeeDAO = new TitleFeeDAO())
				{
					titleFeeDAO.DeleteByID(ID);
				}
			}
			catch (Exception ex)
			{
				throw (ex);
			}
		}		


		#region IDisposable Members

		/// <summary>
		/// Dispose has nothing to release, because every DAO is disposed inside the method that
		/// made it. Calling it any number of times is harmless.
		/// </summary>
		public void Dispose()
		{
		}

		#endregion

		}
}
