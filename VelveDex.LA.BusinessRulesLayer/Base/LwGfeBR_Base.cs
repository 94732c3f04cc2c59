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
	/// The base source code for the BusinessRulesLayer class LwGfeBR.
	/// </summary>
	public class LwGfeBR_Base : MarshalByRefObject, IDisposable
	{	
		#region Other Methods
	
		/// <summary>
		/// Uses the DataAccessLayer class LwGfeDAO to update the database if 
		///  any changes occurred.
		/// </summary>
		/// <returns>
		/// A full LwGfeDataSet of the rows inserted into the database 
		/// if any instance of identity is found.
		/// </returns>
		/// <param name="updates">An updated DataSet to be persisted to the 
		/// database.</param>
		public virtual LwGfeDataSet Persist(DataSet updates)
		{
			// Each call builds and disposes its own LwGfeDAO, so instances of this class keep no
			// data-access state between calls.
			try
			{
				VelveDex.LA.DataAccessLayer.LwGfeDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeDAO();

				try
				{
					// The result is computed before the finally block disposes the DAO.
					return dao.Persist(updates);
				}
				finally
				{
					// Runs on success and on failure alike, so the DAO is always released before
					// control leaves the method.
					dao.Dispose();
				}
			}
			catch (Exception ex)
			{
				// Any exception from the DAO, including one raised while disposing it, reaches the
				// caller.
				throw ex;
			}
		}
		/// <summary>
		/// Returns the specified row LwGfeDataSet from the database using the 
		/// primary key value.
		/// </summary>
		public virtual LwGfeDataSet GetByID(int ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwGfeDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeDAO();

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
		/// Returns all rows from the LwGfe table.
		/// </summary>
		/// <returns>A full LwGfeDataSet with all blank field values.</returns>
		public virtual LwGfeDataSet GetAll()
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwGfeDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeDAO();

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
		/// Returns the record count for all records from the LwGfe table.
		/// </summary>
		/// <returns>Integer count of records retrieved.</returns>
		public virtual int GetAll_Count()
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwGfeDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeDAO();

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
		/// Returns data rows from the LwGfe table using the specified 
		/// LwGfe foreign key value.
		/// </summary>
		/// <returns>A full LwGfeDataSet with all blank field values.</returns>
		public virtual LwGfeDataSet GetAllByContact_ID(int Contact_ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwGfeDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeDAO();

				try
				{
					// The Contact_ID value is passed through unchanged; any validation is left to
					// the DAO.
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
		/// Returns count of data rows from the LwGfe table using the specified 
		/// LwGfe foreign key value.
		/// </summary>
		/// <returns>Integer count of records retrieved.</returns>
		public virtual int GetAllByContact_ID_Count(int Contact_ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwGfeDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeDAO();

				try
				{
					// Uses a separate DAO from GetAllByContact_ID, so a count and a fetch made
					// back to back are two independent calls.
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
		/// Returns data rows from the LwGfe table using the specified 
		/// LwGfe foreign key value.
		/// </summary>
		/// <returns>A full LwGfeDataSet with all blank field values.</returns>
		public virtual LwGfeDataSet GetAllByGfeType_ID(int GfeType_ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwGfeDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeDAO();

				try
				{
					// Filters by GfeType_ID in the DAO with no check in this layer.
					return dao.GetAllByGfeType_ID(GfeType_ID);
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
		/// Returns count of data rows from the LwGfe table using the specified 
		/// LwGfe foreign key value.
		/// </summary>
		/// <returns>Integer count of records retrieved.</returns>
		public virtual int GetAllByGfeType_ID_Count(int GfeType_ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwGfeDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeDAO();

				try
				{
					return dao.GetAllByGfeType_ID_Count(GfeType_ID);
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
		/// Returns LwGfeDataSet filled with data rows from the LwGfe table using 
		/// the specified LwGfe foreign key value.
		/// </summary>
		/// <returns>A full LwGfeDataSet with all blank field values.</returns>
		public virtual LwGfeDataSet ByGfeType_LwGfe(int GfeType_ID_Match)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwGfeDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeDAO();

				try
				{
					// Takes GfeType_ID_Match and hands it to ByGfeType_LwGfe, a separate DAO
					// method from GetAllByGfeType_ID.
					return dao.ByGfeType_LwGfe(GfeType_ID_Match);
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
		/// Returns count of data rows from the LwGfe table using the specified 
		/// LwGfe foreign key value.
		/// </summary>
		/// <returns>Integer count of records retrieved.</returns>
		public virtual int ByGfeType_LwGfe_Count(int GfeType_ID_Match)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwGfeDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeDAO();

				try
				{
					// Pairs with ByGfeType_LwGfe above and takes the same GfeType_ID_Match
					// argument.
					return dao.ByGfeType_LwGfe_Count(GfeType_ID_Match);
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
				VelveDex.LA.DataAccessLayer.LwGfeDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeDAO();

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
		/// Nothing to release because every DAO is disposed in the method that created it.
		/// </summary>
		public void Dispose()
		{
		
		}
		
		#endregion
	}
}
