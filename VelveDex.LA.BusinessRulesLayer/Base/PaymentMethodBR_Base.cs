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
	/// The base source code for the BusinessRulesLayer class PaymentMethodBR.
	/// </summary>
	public class PaymentMethodBR_Base : MarshalByRefObject, IDisposable
	{	
		#region Other Methods
	
		/// <summary>
		/// Uses the DataAccessLayer class PaymentMethodDAO to update the database if 
		///  any changes occurred.
		/// </summary>
		/// <returns>
		/// A full PaymentMethodDataSet of the rows inserted into the database 
		/// if any instance of identity is found.
		/// </returns>
		/// <param name="updates">An updated DataSet to be persisted to the 
		/// database.</param>
		public virtual PaymentMethodDataSet Persist(DataSet updates)
		{
			// Each call creates and disposes its own PaymentMethodDAO, so this object keeps no
			// data-access state between calls.
			try
			{
				VelveDex.LA.DataAccessLayer.PaymentMethodDAO dao = 
					new VelveDex.LA.DataAccessLayer.PaymentMethodDAO();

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
		/// Returns the specified row PaymentMethodDataSet from the database using the 
		/// primary key value.
		/// </summary>
		public virtual PaymentMethodDataSet GetByID(int ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.PaymentMethodDAO dao = 
					new VelveDex.LA.DataAccessLayer.PaymentMethodDAO();

				try
				{
					// ID goes to the DAO unchecked; this layer adds no rule of its own.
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
		/// Returns all rows from the PaymentMethod table.
		/// </summary>
		/// <returns>A full PaymentMethodDataSet with all blank field values.</returns>
		public virtual PaymentMethodDataSet GetAll()
		{
			try
			{
				VelveDex.LA.DataAccessLayer.PaymentMethodDAO dao = 
					new VelveDex.LA.DataAccessLayer.PaymentMethodDAO();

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
		/// Returns the record count for all records from the PaymentMethod table.
		/// </summary>
		/// <returns>Integer count of records retrieved.</returns>
		public virtual int GetAll_Count()
		{
			try
			{
				VelveDex.LA.DataAccessLayer.PaymentMethodDAO dao = 
					new VelveDex.LA.DataAccessLayer.PaymentMethodDAO();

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

		#endregion	


		#region Delete Methods

		/// <summary>
		/// Deletes the specified row from the database using the primary key value.
		/// </summary>
		public virtual void DeleteByID(int ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.PaymentMethodDAO dao = 
					new VelveDex.LA.DataAccessLayer.PaymentMethodDAO();

				try
				{
					// The DAO is disposed even when the delete throws.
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
		/// Nothing to release because each DAO is disposed inside its own method.
		/// </summary>
		public void Dispose()
		{
		
		}
		
		#endregion
	}
}
