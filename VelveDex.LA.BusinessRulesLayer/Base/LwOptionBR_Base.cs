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
	/// The base source code for the BusinessRulesLayer class LwOptionBR.
	/// </summary>
	public class LwOptionBR_Base : MarshalByRefObject, IDisposable
	{	
		#region Other Methods
	
		/// <summary>
		/// Uses the DataAccessLayer class LwOptionDAO to update the database if 
		///  any changes occurred.
		/// </summary>
		/// <returns>
		/// A full LwOptionDataSet of the rows inserted into the database 
		/// if any instance of identity is found.
		/// </returns>
		/// <param name="updates">An updated DataSet to be persisted to the 
		/// database.</param>
		public virtual LwOptionDataSet Persist(DataSet updates)
		{
			// Each call creates and disposes its own LwOptionDAO, so this object carries no
			// data-access state between calls.
			try
			{
				VelveDex.LA.DataAccessLayer.LwOptionDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwOptionDAO();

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
		/// Returns the specified row LwOptionDataSet from the database using the 
		/// primary key value.
		/// </summary>
		public virtual LwOptionDataSet GetByID(int ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwOptionDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwOptionDAO();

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
		/// Returns all rows from the LwOption table.
		/// </summary>
		/// <returns>A full LwOptionDataSet with all blank field values.</returns>
		public virtual LwOptionDataSet GetAll()
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwOptionDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwOptionDAO();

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
		/// Returns the record count for all records from the LwOption table.
		/// </summary>
		/// <returns>Integer count of records retrieved.</returns>
		public virtual int GetAll_Count()
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwOptionDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwOptionDAO();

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
		/// Returns data rows from the LwOption table using the specified 
		/// LwOption foreign key value.
		/// </summary>
		/// <returns>A full LwOptionDataSet with all blank field values.</returns>
		public virtual LwOptionDataSet GetAllByContact_ID(int Contact_ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwOptionDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwOptionDAO();

				try
				{
					// Contact_ID goes to the DAO unchecked.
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
		/// Returns count of data rows from the LwOption table using the specified 
		/// LwOption foreign key value.
		/// </summary>
		/// <returns>Integer count of records retrieved.</returns>
		public virtual int GetAllByContact_ID_Count(int Contact_ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwOptionDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwOptionDAO();

				try
				{
					// Uses a separate DAO from GetAllByContact_ID, so a count and a fetch are two
					// independent calls.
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

		/// <summary>
		/// Returns data rows from the LwOption table using the specified 
		/// LwOption foreign key value.
		/// </summary>
		/// <returns>A full LwOptionDataSet with all blank field values.</returns>
		public virtual LwOptionDataSet GetAllByPaymentMethod_ID(int PaymentMethod_ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwOptionDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwOptionDAO();

				try
				{
					// Filters by PaymentMethod_ID in the DAO with no check in this layer.
					return dao.GetAllByPaymentMethod_ID(PaymentMethod_ID);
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
		/// Returns count of data rows from the LwOption table using the specified 
		/// LwOption foreign key value.
		/// </summary>
		/// <returns>Integer count of records retrieved.</returns>
		public virtual int GetAllByPaymentMethod_ID_Count(int PaymentMethod_ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwOptionDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwOptionDAO();

				try
				{
					// Counts the same rows as GetAllByPaymentMethod_ID for the same
					// PaymentMethod_ID, through its own DAO.
					return dao.GetAllByPaymentMethod_ID_Count(PaymentMethod_ID);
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
		/// Returns LwOptionDataSet filled with data rows from the LwOption table using 
		/// the specified LwOption foreign key value.
		/// </summary>
		/// <returns>A full LwOptionDataSet with all blank field values.</returns>
		public virtual LwOptionDataSet ByOptionNum_LwOption(int Option_Num_Match)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwOptionDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwOptionDAO();

				try
				{
					// Option_Num_Match goes to ByOptionNum_LwOption as given, with no check in
					// this layer.
					return dao.ByOptionNum_LwOption(Option_Num_Match);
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
		/// Returns count of data rows from the LwOption table using the specified 
		/// LwOption foreign key value.
		/// </summary>
		/// <returns>Integer count of records retrieved.</returns>
		public virtual int ByOptionNum_LwOption_Count(int Option_Num_Match)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwOptionDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwOptionDAO();

				try
				{
					// Pairs with ByOptionNum_LwOption above and takes the same argument.
					return dao.ByOptionNum_LwOption_Count(Option_Num_Match);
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
				VelveDex.LA.DataAccessLayer.LwOptionDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwOptionDAO();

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
