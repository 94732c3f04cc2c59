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
	/// The base source code for the BusinessRulesLayer class LwGfeRBR.
	/// </summary>
	public class LwGfeRBR_Base : MarshalByRefObject, IDisposable
	{	
		#region Other Methods
	
		/// <summary>
		/// Uses the DataAccessLayer class LwGfeRDAO to update the database if 
		///  any changes occurred.
		/// </summary>
		/// <returns>
		/// A full LwGfeRDataSet of the rows inserted into the database 
		/// if any instance of identity is found.
		/// </returns>
		/// <param name="updates">An updated DataSet to be persisted to the 
		/// database.</param>
		public virtual LwGfeRDataSet Persist(DataSet updates)
		{
			// Each call creates and disposes its own LwGfeRDAO, so this object carries no
			// data-access state between calls.
			try
			{
				VelveDex.LA.DataAccessLayer.LwGfeRDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeRDAO();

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
				// Exceptions from creating, calling or disposing the DAO reach the caller
				// unchanged in type.
				throw ex;
			}
		}
		/// <summary>
		/// Returns the specified row LwGfeRDataSet from the database using the 
		/// primary key value.
		/// </summary>
		public virtual LwGfeRDataSet GetByID(int ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwGfeRDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeRDAO();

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
		/// Returns all rows from the LwGfeR table.
		/// </summary>
		/// <returns>A full LwGfeRDataSet with all blank field values.</returns>
		public virtual LwGfeRDataSet GetAll()
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwGfeRDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeRDAO();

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
		/// Returns the record count for all records from the LwGfeR table.
		/// </summary>
		/// <returns>Integer count of records retrieved.</returns>
		public virtual int GetAll_Count()
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwGfeRDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeRDAO();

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
		/// Returns data rows from the LwGfeR table using the specified 
		/// LwGfeR foreign key value.
		/// </summary>
		/// <returns>A full LwGfeRDataSet with all blank field values.</returns>
		public virtual LwGfeRDataSet GetAllByContact_ID(int Contact_ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwGfeRDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeRDAO();

				try
				{
					// Contact_ID goes to the DAO as given; this layer does no range check on it.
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
		/// Returns count of data rows from the LwGfeR table using the specified 
		/// LwGfeR foreign key value.
		/// </summary>
		/// <returns>Integer count of records retrieved.</returns>
		public virtual int GetAllByContact_ID_Count(int Contact_ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwGfeRDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeRDAO();

				try
				{
					// This count comes from a separate DAO from the matching fetch, so the two
					// results come from two independent calls.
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
		/// Returns data rows from the LwGfeR table using the specified 
		/// LwGfeR foreign key value.
		/// </summary>
		/// <returns>A full LwGfeRDataSet with all blank field values.</returns>
		public virtual LwGfeRDataSet GetAllByGfeType_ID(int GfeType_ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwGfeRDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeRDAO();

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
		/// Returns count of data rows from the LwGfeR table using the specified 
		/// LwGfeR foreign key value.
		/// </summary>
		/// <returns>Integer count of records retrieved.</returns>
		public virtual int GetAllByGfeType_ID_Count(int GfeType_ID)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwGfeRDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeRDAO();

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
		/// Returns LwGfeRDataSet filled with data rows from the LwGfeR table using 
		/// the specified LwGfeR foreign key value.
		/// </summary>
		/// <returns>A full LwGfeRDataSet with all blank field values.</returns>
		public virtual LwGfeRDataSet ByGfeType_LwGfeR(int GfeType_ID_Match)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwGfeRDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeRDAO();

				try
				{
					// Calls ByGfeType_LwGfeR, a separate DAO method from GetAllByGfeType_ID, with
					// the GfeType_ID_Match argument.
					return dao.ByGfeType_LwGfeR(GfeType_ID_Match);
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
		/// Returns count of data rows from the LwGfeR table using the specified 
		/// LwGfeR foreign key value.
		/// </summary>
		/// <returns>Integer count of records retrieved.</returns>
		public virtual int ByGfeType_LwGfeR_Count(int GfeType_ID_Match)
		{
			try
			{
				VelveDex.LA.DataAccessLayer.LwGfeRDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeRDAO();

				try
				{
					// Pairs with ByGfeType_LwGfeR above and takes the same argument.
					return dao.ByGfeType_LwGfeR_Count(GfeType_ID_Match);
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
				VelveDex.LA.DataAccessLayer.LwGfeRDAO dao = 
					new VelveDex.LA.DataAccessLayer.LwGfeRDAO();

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
