namespace VelveDex.LA.BusinessRulesLayer.Base
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using VelveDex.LA.Common;
	using VelveDex.LA.Common.DataSets;
	using VelveDex.LA.DataAccessLayer;
	using VelveDex.LA.DataAccessLayer.Base.DAO;

	/// <summary>
	/// The base source code for the BusinessRulesLayer class LoanTypeBR.
	/// </summary>
	public class LoanTypeBR_Base : MarshalByRefObject, IDisposable
	{	
		#region Other Methods
	
		/// <summary>
		/// Uses the DataAccessLayer class LoanTypeDAO to update the database if 
		///  any changes occurred.
		/// </summary>
		/// <returns>
		/// A full LoanTypeDataSet of the rows inserted into the database 
		/// if any instance of identity is found.
		/// </returns>
		/// <param name="updates">An updated DataSet to be persisted to the 
		/// database.</param>
		public virtual LoanTypeDataSet Persist(DataSet updates)
		{
			try
			{
				// A new LoanTypeDAO is made for each call and never kept on this object, so calls
				// do not share data-access state.
				VelveDex.LA.DataAccessLayer.LoanTypeDAO dao = 
					new VelveDex.LA.DataAccessLayer.LoanTypeDAO();

				// The inner try exists only so the finally below disposes the DAO whether Persist
				// returns or throws.
				try
				{
					// The return value is computed before the finally block runs, so the caller
					// gets the DataSet even though the DAO is already disposed by then.
					return dao.Persist(updates);
				}
				finally
				{
					// This runs on both success and failure, so a throwing Persist still releases
					// the DAO.
					dao.Dispose();
				}
			}
			catch (Exception ex)
			{
				// Exceptions from creating, calling or disposing the DAO all reach the caller
				// through this catch; nothing is swallowed or translated.
				throw ex;
			}
		}
		/// <summary>
		/// Returns the specified row LoanTypeDataSet from the database using the 
		/// primary key value.
		/// </summary>
		public virtual LoanTypeDataSet GetByID(int ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LoanTypeDAO dao = 
					new VelveDex.LA.DataAccessLayer.LoanTypeDAO();

				try
				{
					// The DAO is disposed only after this call returns, whether it returns or
					// throws.
					return dao.GetByID(ID);
				}
				finally
				{
					dao.Dispose();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns all rows from the LoanType table.
		/// </summary>
		/// <returns>A full LoanTypeDataSet with all blank field values.</returns>
		public virtual LoanTypeDataSet GetAll()
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LoanTypeDAO dao = 
					new VelveDex.LA.DataAccessLayer.LoanTypeDAO();

				try
				{
					return dao.GetAll();
				}
				finally
				{
					dao.Dispose();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Returns the record count for all records from the LoanType table.
		/// </summary>
		/// <returns>Integer count of records retrieved.</returns>
		public virtual int GetAll_Count()
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LoanTypeDAO dao = 
					new VelveDex.LA.DataAccessLayer.LoanTypeDAO();

				try
				{
					// The count comes straight from the DAO; this layer adds no filtering.
					return dao.GetAll_Count();
				}
				finally
				{
					dao.Dispose();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Deletes the specified row from the database using the primary key value.
		/// </summary>
		public virtual void DeleteByID(int ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LoanTypeDAO dao = 
					new VelveDex.LA.DataAccessLayer.LoanTypeDAO();

				try
				{
					// The DAO is disposed even when the delete throws; the exception still reaches
					// the caller.
					dao.DeleteByID(ID);
				}
				finally
				{
					dao.Dispose();
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		#endregion	


		#region IDispose Implementation

		/// <summary>
		/// The DAOs are created and disposed inside each method, so this object holds nothing of
		/// its own for Dispose to release.
		/// </summary>
		public void Dispose()
		{
		
		}
		
		#endregion
	}
}
