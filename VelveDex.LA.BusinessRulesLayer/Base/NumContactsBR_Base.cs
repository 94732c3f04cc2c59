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
	/// The base source code for the BusinessRulesLayer class NumContactsBR.
	/// </summary>
	public class NumContactsBR_Base : MarshalByRefObject, IDisposable
	{	
		#region Other Methods
	
		/// <summary>
		/// Uses the DataAccessLayer class NumContactsDAO to update the database if 
		///  any changes occurred.
		/// </summary>
		/// <returns>
		/// A full NumContactsDataSet of the rows inserted into the database 
		/// if any instance of identity is found.
		/// </returns>
		/// <param name="updates">An updated DataSet to be persisted to the 
		/// database.</param>
		public virtual NumContactsDataSet Persist(DataSet updates)
		{
			// Each call creates and disposes its own NumContactsDAO, so this object keeps no
			// data-access state between calls.
			try
			{
				VelveDex.LA.DataAccessLayer.NumContactsDAO dao = 
					new VelveDex.LA.DataAccessLayer.NumContactsDAO();

				try
				{
					// The DataSet is computed before the finally block disposes the DAO.
					return dao.Persist(updates);
				}
				finally
				{
					// Runs whether Persist returns or throws.
					dao.Dispose();
				}
			}
			catch (Exception ex)
			{
				// Exceptions from creating, calling or disposing the DAO reach the caller.
				throw ex;
			}
		}
		/// <summary>
		/// Returns the specified row NumContactsDataSet from the database using the 
		/// primary key value.
		/// </summary>
		public virtual NumContactsDataSet GetByLastNumber(int LastNumber)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.NumContactsDAO dao = 
					new VelveDex.LA.DataAccessLayer.NumContactsDAO();

				try
				{
					// The lookup key here is LastNumber, not an ID column; the value is passed
					// through unchanged.
					return dao.GetByLastNumber(LastNumber);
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
		/// Returns all rows from the NumContacts table.
		/// </summary>
		/// <returns>A full NumContactsDataSet with all blank field values.</returns>
		public virtual NumContactsDataSet GetAll()
		{
			try
			{
				VelveDex.LA.DataAccessLayer.NumContactsDAO dao = 
					new VelveDex.LA.DataAccessLayer.NumContactsDAO();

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
		/// Returns the record count for all records from the NumContacts table.
		/// </summary>
		/// <returns>Integer count of records retrieved.</returns>
		public virtual int GetAll_Count()
		{
			try
			{
				VelveDex.LA.DataAccessLayer.NumContactsDAO dao = 
					new VelveDex.LA.DataAccessLayer.NumContactsDAO();

				try
				{
					// The count comes from the DAO with no filtering in this layer.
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

		#endregion	


		#region Delete Methods

		/// <summary>
		/// Deletes the specified row from the database using the primary key value.
		/// </summary>
		public virtual void DeleteByID(int LastNumber)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.NumContactsDAO dao = 
					new VelveDex.LA.DataAccessLayer.NumContactsDAO();

				try
				{
					// Despite the method name, the key passed to the delete is the LastNumber
					// value.
					dao.DeleteByID(LastNumber);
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
		/// Nothing to release because each DAO is disposed inside its own method.
		/// </summary>
		public void Dispose()
		{
		
		}
		
		#endregion
	}
}
