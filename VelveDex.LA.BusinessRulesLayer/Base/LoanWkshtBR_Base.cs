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
	/// The base source code for the BusinessRulesLayer class LoanWkshtBR.
	/// </summary>
	public class LoanWkshtBR_Base : MarshalByRefObject, IDisposable
	{	
		#region Other Methods
	
		/// <summary>
		/// Uses the DataAccessLayer class LoanWkshtDAO to update the database if 
		///  any changes occurred.
		/// </summary>
		/// <returns>
		/// A full LoanWkshtDataSet of the rows inserted into the database 
		/// if any instance of identity is found.
		/// </returns>
		/// <param name="updates">An updated DataSet to be persisted to the 
		/// database.</param>
		public virtual LoanWkshtDataSet Persist(DataSet updates)
		{
			// Each method uses a DAO of its own, so one failing call leaves no shared state behind
			// for the next call.
			try
			{
				VelveDex.LA.DataAccessLayer.LoanWkshtDAO dao = 
					new VelveDex.LA.DataAccessLayer.LoanWkshtDAO();

				try
				{
					// The DataSet is returned before the finally block disposes the DAO.
					return dao.Persist(updates);
				}
				finally
				{
					// Runs on success and on failure, so a throwing Persist still releases the
					// DAO.
					dao.Dispose();
				}
			}
			catch (Exception ex)
			{
				// Exceptions from creating, calling or disposing the DAO reach the caller; this
				// layer does not wrap or suppress them.
				throw ex;
			}
		}
		/// <summary>
		/// Returns the specified row LoanWkshtDataSet from the database using the 
		/// primary key value.
		/// </summary>
		public virtual LoanWkshtDataSet GetByID(int ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LoanWkshtDAO dao = 
					new VelveDex.LA.DataAccessLayer.LoanWkshtDAO();

				try
				{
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
		/// Returns all rows from the LoanWksht table.
		/// </summary>
		/// <returns>A full LoanWkshtDataSet with all blank field values.</returns>
		public virtual LoanWkshtDataSet GetAll()
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LoanWkshtDAO dao = 
					new VelveDex.LA.DataAccessLayer.LoanWkshtDAO();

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
		/// Returns the record count for all records from the LoanWksht table.
		/// </summary>
		/// <returns>Integer count of records retrieved.</returns>
		public virtual int GetAll_Count()
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LoanWkshtDAO dao = 
					new VelveDex.LA.DataAccessLayer.LoanWkshtDAO();

				try
				{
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
		/// Returns data rows from the LoanWksht table using the specified 
		/// LoanWksht foreign key value.
		/// </summary>
		/// <returns>A full LoanWkshtDataSet with all blank field values.</returns>
		public virtual LoanWkshtDataSet GetAllByContact_ID(int Contact_ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LoanWkshtDAO dao = 
					new VelveDex.LA.DataAccessLayer.LoanWkshtDAO();

				try
				{
					// Filters by Contact_ID in the DAO; this layer does no range or existence
					// check on the value.
					return dao.GetAllByContact_ID(Contact_ID);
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
		/// Returns count of data rows from the LoanWksht table using the specified 
		/// LoanWksht foreign key value.
		/// </summary>
		/// <returns>Integer count of records retrieved.</returns>
		public virtual int GetAllByContact_ID_Count(int Contact_ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LoanWkshtDAO dao = 
					new VelveDex.LA.DataAccessLayer.LoanWkshtDAO();

				try
				{
					// Counts the same rows as GetAllByContact_ID for the same Contact_ID, using a
					// DAO of its own and so a separate data-access call.
					return dao.GetAllByContact_ID_Count(Contact_ID);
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


		#region Delete Methods

		/// <summary>
		/// Deletes the specified row from the database using the primary key value.
		/// </summary>
		public virtual void DeleteByID(int ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LoanWkshtDAO dao = 
					new VelveDex.LA.DataAccessLayer.LoanWkshtDAO();

				try
				{
					// The DAO is disposed even if the delete throws.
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
		/// Nothing to release here because every DAO is disposed inside the method that created it.
		/// </summary>
		public void Dispose()
		{
		
		}
		
		#endregion
	}
}
