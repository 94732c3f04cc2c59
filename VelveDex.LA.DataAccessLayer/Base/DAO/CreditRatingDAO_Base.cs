namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.OleDb;
	using System.Data.Odbc;
	using NullableTypes.HelperFunctions;
	using VelveDex.LA.Common.DataSets;
	using VelveDex.LA.Common.DataSets.Tables;
	using VelveDex.LA.Common.DataSets.Rows;
	using VelveDex.LA.DataAccessLayer.Helpers;
	using VelveDex.Configuration;



	/// <summary>
	/// Data Access Object (DAO) for table: [CreditRating].
	/// The DAO class is responsible for managing (CRUD) CreditRating objects/data.
	/// </summary>	
	public class CreditRatingDAO_Base : MarshalByRefObject, IDisposable
	{

		#region Typed Dataset Methods: Persist

        /// <summary>
        /// Persist() is a utility method that can be passed an updategram in the form of an ADO.NET Dataset.
        /// The dataset is expected to contain a table called CreditRating.
        /// The dataset can contain new, deleted, and modified data.
        /// The table can contain one or more rows which require insert, update, or delete statements to persist the changes.
        /// The changes can be anywhere in the creditrating table data set.
        /// The Persist method will call the appropriate Insert, Delete or Update methods inside a database transaction.
        /// </summary>
        /// <param name="updates">Dataset containing the data to persist</param>
        /// <param name="tx">External transaction to use for execution</param>
        /// <returns>Status of persistence, including keys for all rows inserted</returns>
		public virtual CreditRatingDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
		{
			CreditRatingTable inserted_CreditRating;
			CreditRatingTable updated_CreditRating;
			CreditRatingTable unchanged_CreditRating;

			CreditRatingTable table = (CreditRatingTable)updates.Tables["CreditRating"];
			// The column is made writable on the source table before any GetChanges call, because
			// the copies take on this setting and Insert must write the generated key into row.ID.
			// It is set back to read-only further down only when no exception escapes.
			table.ID.ReadOnly = false;
			// Delete all rows that are marked for deletion.
            Delete(updates, tx);
			// Insert all rows that are marked for insertion, bubble foreign key values.
            inserted_CreditRating = Insert(updates, tx);
			// Apply all edits (UPDATE statements) to the data store.
            updated_CreditRating = Update(updates, tx);
			
			// The unchanged rows are read from the source table, where rows that were just
			// inserted or updated are still marked Added or Modified. Only rows that arrived
			// unchanged are therefore returned here. GetChanges returns null when there are none.
			if(RetainUnchangedRows)
			{
				unchanged_CreditRating = (CreditRatingTable)updates.Tables["CreditRating"].GetChanges(DataRowState.Unchanged);
			}
			else
			{
				unchanged_CreditRating = null;
			}
			// The result is a fresh dataset built from the copies returned by Insert and Update.
			// Those copies hold the generated keys, while the caller's own rows are left in their
			// Added or Modified state.
			CreditRatingDataSet result = new CreditRatingDataSet();
			if(inserted_CreditRating != null)
				result.CreditRating.MergeTable(inserted_CreditRating);
			if(updated_CreditRating != null)
				result.CreditRating.MergeTable(updated_CreditRating);
			if(unchanged_CreditRating != null)
				result.CreditRating.MergeTable(unchanged_CreditRating);
			table.ID.ReadOnly = true;
			// Every merged row is marked Unchanged, so the returned dataset holds no pending
			// changes.
			result.AcceptChanges();
			return result;
		}

        /// <summary>
        /// This overload owns its connection and transaction. It commits only if the whole Persist
        /// succeeds and rolls back on any exception before rethrowing. The connection is closed in
        /// every case.
        /// </summary>
        public virtual CreditRatingDataSet Persist(DataSet updates, bool RetainUnchangedRows)
        {
            CreditRatingDataSet returnVal;
            IDbTransaction tx;
            IDbConnection conn = Config.GetConnection();
            conn.Open();
            tx = conn.BeginTransaction();
            try
            {
                returnVal = Persist(updates, tx, RetainUnchangedRows);
                tx.Commit();
            }
            catch (Exception ex)
            {
                tx.Rollback();
                throw ex;
            }
            finally
            {
                conn.Close();
            }
            return returnVal;
        }

        /// <summary>
        /// With a caller's transaction, unchanged rows are kept in the result by default. The
        /// caller decides when to commit.
        /// </summary>
        public virtual CreditRatingDataSet Persist(DataSet updates, IDbTransaction tx)
        {
            return Persist(updates, tx, true);
        }

        public virtual CreditRatingDataSet Persist(DataSet updates)
        {
            return Persist(updates, true);
        }
		#endregion

		#region Typed Dataset Methods: Get, GetAll,SearchForEntitiesMatchingQuery

		#region GetByID

        /// <summary>
        /// GetByID() returns a typed CreditRating dataset containing a single entity based on its primary key ID.
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="conn"></param>
        /// <returns></returns>
		public virtual CreditRatingDataSet GetByID(int ID, IDbConnection conn)
		{
			try
			{
				CreditRatingDataSet dataset = new CreditRatingDataSet();
				// Tables[0] means the query must return a result set. An ID that is not found
				// gives an empty CreditRating table, not an exception.
				dataset.CreditRating.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_CreditRating_ByID, 
					PKParameters(ID)).Tables[0]);
				dataset.AcceptChanges();
				return dataset;
			}
			catch (Exception ex)
			{
				throw  ex;
			}
		}

        /// <summary>
        /// Opens a connection of its own and disposes it once the dataset has been filled.
        /// </summary>
        public virtual CreditRatingDataSet GetByID(int ID)
        {
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                return GetByID(ID, conn);
            }
        }

		private string Get_CreditRating_ByID
		{
			get
			{	
				// Each provider needs its own SQL text. The ODBC form uses a positional marker, so
				// it is bound by parameter order rather than by name. Any other provider value
				// throws.
				switch(Config.Provider)
				{
					case dbProviderType.dbSql : 
						return "SELECT * FROM [CreditRating] WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb : 
						return "SELECT * FROM [CreditRating] WHERE( [ID] = @ID )";
					case dbProviderType.dbOdbc : 
						return "SELECT * FROM [CreditRating] WHERE( [ID] = ? )";
					default: 
						throw new Exception("Invalid command type: Get_CreditRating_ByID");
				} 
			}
		}
		#endregion

		#region GetAll

        /// <summary>
        /// GetAll() returns a typed CreditRating dataset containing all entities.
        /// The dataset has one table named CreditRating.  
        /// </summary>
        /// <param name="conn"></param>
        /// <returns></returns>
		public virtual CreditRatingDataSet GetAll(IDbConnection conn)
		{
			try
			{
				CreditRatingDataSet dataset = new CreditRatingDataSet();
				dataset.CreditRating.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_CreditRatings, 
					null).Tables[0]);
				dataset.AcceptChanges();
				return dataset;
			}
			catch (Exception ex)
			{
				throw  ex ;
			}
		}

        public virtual CreditRatingDataSet GetAll()
        {
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                return GetAll(conn);
            }
        }

        /// <summary>
        /// Returns the total number of rows in the CreditRating table.
        /// </summary>
        public virtual int GetAll_Count(IDbConnection conn)
        {
            try
            {
                // Convert.ToInt32 accepts whatever numeric type the driver returns for COUNT(*).
                return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_CreditRatings_Count, null));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public virtual int GetAll_Count()
        {
            using (IDbConnection conn = Config.GetConnection())
            {
                conn.Open();
                return GetAll_Count(conn);
            }
        }

		private string Get_All_CreditRatings
		{
			get
			{
				return "SELECT * FROM [CreditRating]";
			}
		}

        private string Get_All_CreditRatings_Count
        {
            get
            {
                return "SELECT COUNT(*) FROM [CreditRating]";
            }
        }
		#endregion
		#endregion


		#region CRUD Methods
		/// <summary>
		/// Inserts all changes in the typed data set that are marked as Added.
		/// </summary>
		public virtual CreditRatingTable Insert(DataSet ds, IDbTransaction tx)
		{
			//Get inserts
			CreditRatingTable table = (CreditRatingTable)ds.Tables["CreditRating"].GetChanges(DataRowState.Added);
			// GetChanges returns a copy of the Added rows, or null when there are none. The keys
			// and AcceptChanges below act on that copy.
			if(table != null && table.Rows.Count > 0)
			{
				foreach(CreditRatingRow row in table.Rows)
				{
					try
					{
						int oldKeyValue;
						int newKeyValue;
						// The temporary client-side key is saved so that child rows which still
						// refer to it can be repointed.
						oldKeyValue = row.ID;
                        DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_CreditRating, InsertParameters(row));
                        // The identity query runs on the same transaction, right after the INSERT,
                        // so it reads the key that this INSERT generated. The (int) cast needs the
                        // scalar to be a boxed Int32, otherwise it throws InvalidCastException.
                        // For example, a temporary key of -1 that comes back as 57 makes child
                        // rows holding -1 hold 57.
                        newKeyValue = (int)DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
						row.ID = newKeyValue;
						// foreign key bubbling
						DataSetNavigator.UpdateChildTableForeignKeys(ds, "CreditRating", "ID", oldKeyValue, newKeyValue);
					}
					catch (Exception ex)
					{
						throw ex;
					}
				}
				// accept the insert statements to the data set
				table.AcceptChanges();
			}
			return table;
		}

		/// <summary>
		/// Updates all changes in the typed data set.
		/// </summary>
		public virtual CreditRatingTable Update(DataSet ds, IDbTransaction tx)
		{
			//Get updates
			CreditRatingTable table = (CreditRatingTable)ds.Tables["CreditRating"].GetChanges(DataRowState.Modified);
			// Rows that were inserted in this call are still Added in the source table, so they
			// never reach this UPDATE pass.
			if(table != null && table.Rows.Count > 0)
			{
				foreach(CreditRatingRow row in table.Rows)
				{
					try
					{
                        DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_CreditRating, UpdateParameters(row));
					}
					catch (Exception ex)
					{
						throw ex;
					}
				}
				//Accept the updates to the data set
				table.AcceptChanges();
			}
			return table;
		}		
		
		/// <summary>
		/// Deletes all rows marked for deletion in the data set.
		/// This version of the <see cref="Delete" /> method uses an 
		/// external database transaction passed in as the last argument.
		/// </summary>
		public virtual void Delete(DataSet ds, IDbTransaction tx)
		{
			// Deleted rows give up their values only after RejectChanges. Because the rows are
			// copies, this does not restore them in the caller's dataset.
			CreditRatingTable table = (CreditRatingTable)ds.Tables["CreditRating"].GetChanges(DataRowState.Deleted);
			if(table != null && table.Rows.Count > 0)
			{
				// we have to call reject changes here because you can't access the values of a data row marked for deletion
				table.RejectChanges();

				//Delete the rows
				foreach (CreditRatingRow row in table.Rows)
				{
					try
					{
                        // Each deleted row is removed by its primary key alone. A key that no
                        // longer exists deletes nothing and raises no error.
                        DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_CreditRating, PKParameters(row));
					}
					catch (Exception ex)
					{
						throw ex;
					}
				}
			}
		}

		/// <summary>
		/// Executes the delete query by ID and manages transaction.
		/// </summary>
		public virtual void DeleteByID(int ID)
		{
			// This overload owns its connection and transaction. A failed delete is rolled back
			// and rethrown, and the connection is always closed.
			IDbTransaction tx;
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			tx = conn.BeginTransaction();
			try
			{
				DeleteByID(ID, tx);
				tx.Commit();
			}
			catch (Exception ex)
			{
				tx.Rollback();
				throw ex;
			}
			finally
			{
				conn.Close();
			}
		}

		/// <summary>
		/// Executes the delete query by ID.
		/// </summary>
		public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			try
			{
                DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_CreditRating, PKParameters(ID));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		#endregion

		#region CRUD Parameters
		/// <summary>
		/// Retrieves all parameters required for a PK (primary key).
		/// </summary>
		private IDbDataParameter[] PKParameters(int ID)
		{
			IDbDataParameter[] parameters = null;

			// The parameter type must match the provider of the connection that Config gives out,
			// so the same switch is repeated for every statement.
			switch (Config.Provider)
			{
				case dbProviderType.dbSql: 
					parameters = new System.Data.SqlClient.SqlParameter[]
					{
						new System.Data.SqlClient.SqlParameter("@ID", SqlDbType.Int)
					};
					parameters[0].Value = ID;
					break;
				case dbProviderType.dbOleDb: 
					parameters = new System.Data.OleDb.OleDbParameter[]
					{
						new System.Data.OleDb.OleDbParameter("@ID", OleDbType.Integer)
					};
					parameters[0].Value = ID;
					break;
				case dbProviderType.dbOdbc: 
					parameters = new System.Data.Odbc.OdbcParameter[]
					{
						new System.Data.Odbc.OdbcParameter("@?", OdbcType.Int)
					};
					parameters[0].Value = ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if (parameters == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return parameters;
		}

		/// <summary>
		/// Retrieves all parameters required for a PK (primary key).
		/// </summary>
		private IDbDataParameter[] PKParameters(CreditRatingRow row)
		{
			IDbDataParameter[] parameters = null;

			switch (Config.Provider)
			{
				case dbProviderType.dbSql: 
					parameters = new System.Data.SqlClient.SqlParameter[]
					{
						new System.Data.SqlClient.SqlParameter("@ID", SqlDbType.Int)
					};
					parameters[0].Value = row.ID;
					break;
				case dbProviderType.dbOleDb: 
					parameters = new System.Data.OleDb.OleDbParameter[]
					{
						new System.Data.OleDb.OleDbParameter("@ID", OleDbType.Integer)
					};
					parameters[0].Value = row.ID;
					break;
				case dbProviderType.dbOdbc: 
					parameters = new System.Data.Odbc.OdbcParameter[]
					{
						new System.Data.Odbc.OdbcParameter("@?", OdbcType.Int)
					};
					parameters[0].Value = row.ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if (parameters == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			return parameters;
		}
		/// <summary>
		/// Retrieves the insert parameters.
		/// </summary>
		private IDbDataParameter[] InsertParameters(CreditRatingRow row)
		{
			IDbDataParameter[] parameters = null;

			switch (Config.Provider)
			{
				case dbProviderType.dbSql: 
					parameters = new System.Data.SqlClient.SqlParameter[]
					{
						new System.Data.SqlClient.SqlParameter("@CreditRating", SqlDbType.VarChar)
					};
					break;
				case dbProviderType.dbOleDb: 
					parameters = new System.Data.OleDb.OleDbParameter[]
					{
						new System.Data.OleDb.OleDbParameter("@CreditRating", OleDbType.VarChar)
					};
					break;
				case dbProviderType.dbOdbc: 
					parameters = new System.Data.Odbc.OdbcParameter[]
					{
						new System.Data.Odbc.OdbcParameter("@?", OdbcType.VarChar)
					};
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if (parameters == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			// DBNullConvert turns a null CreditRating value into DBNull, so the column is written
			// as SQL NULL.
			parameters[0].Value = DBNullConvert.From(row.CreditRating);
			return parameters;
		}

		private IDbDataParameter[] UpdateParameters(CreditRatingRow row)
		{
			IDbDataParameter[] parameters = null;

			switch (Config.Provider)
			{
				case dbProviderType.dbSql: 
					// The order of the array must follow the order of the markers in
					// Update_CreditRating, which is CreditRating first and then ID. ODBC binds by
					// position, so swapping them would write the ID into the wrong place.
					parameters = new System.Data.SqlClient.SqlParameter[]
					{
						new System.Data.SqlClient.SqlParameter("@CreditRating", SqlDbType.VarChar),
						new System.Data.SqlClient.SqlParameter("@ID", SqlDbType.Int)
					};
					break;
				case dbProviderType.dbOleDb: 
					parameters = new System.Data.OleDb.OleDbParameter[]
					{
						new System.Data.OleDb.OleDbParameter("@CreditRating", OleDbType.VarChar),
						new System.Data.OleDb.OleDbParameter("@ID", OleDbType.Integer)
					};
					break;
				case dbProviderType.dbOdbc: 
					parameters = new System.Data.Odbc.OdbcParameter[]
					{
						new System.Data.Odbc.OdbcParameter("@CreditRating", OdbcType.VarChar),
						new System.Data.Odbc.OdbcParameter("@ID", OdbcType.Int)
					};
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if (parameters == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");

			parameters[0].Value = DBNullConvert.From(row.CreditRating);
				// Index 1 is the ID used in the WHERE clause. The key itself is never changed by
				// an update.
				parameters[1].Value = row.ID;
			return parameters;
		}
		#endregion

		#region SQL
		#region INSERT
		/// <summary>
		/// Only the CreditRating column is written. ID is left for the database to generate.
		/// </summary>
		private string Insert_CreditRating
		{
			get
			{
				
				switch(Config.Provider)
				{
					case dbProviderType.dbSql : 
						return "INSERT INTO [CreditRating] ([CreditRating]) VALUES (@CreditRating )";
					case dbProviderType.dbOleDb : 
						return "INSERT INTO [CreditRating] ([CreditRating]) VALUES (@CreditRating )";
					case dbProviderType.dbOdbc : 
						return "INSERT INTO [CreditRating] ([CreditRating]) VALUES (? )";
					default: 
						throw new Exception("Invalid command type: Insert_CreditRating");
				} 
			}
		}
		#endregion


		#region DELETE
		private string Delete_CreditRating
		{
			get
			{
				
				switch(Config.Provider)
				{
					case dbProviderType.dbSql : 
						return "DELETE FROM [CreditRating] WHERE [ID] = @ID";
					case dbProviderType.dbOleDb : 
						return "DELETE FROM [CreditRating] WHERE [ID] = @ID";
					case dbProviderType.dbOdbc : 
						return "DELETE FROM [CreditRating] WHERE [ID] = ?";
					default: 
						throw new Exception("Invalid command type: Delete_CreditRating");
				} 
			}
		}
		#endregion


		#region UPDATE
		private string Update_CreditRating
		{
			get
			{
				
				switch(Config.Provider)
				{
					case dbProviderType.dbSql : 
						return "UPDATE [CreditRating] SET [CreditRating] = @CreditRating	WHERE [ID] = @ID";
					case dbProviderType.dbOleDb : 
						return "UPDATE [CreditRating] SET [CreditRating] = @CreditRating	WHERE [ID] = @ID";
					case dbProviderType.dbOdbc : 
						return "UPDATE [CreditRating] SET [CreditRating] = ?	WHERE [ID] = ?";
					default: 
						throw new Exception("Invalid command type: Update_CreditRating");
				} 
			}
		}

		#endregion

		#endregion
		
		/// <summary>
		/// Constructor for the CreditRatingDAO_Base class
		/// </summary>
		public CreditRatingDAO_Base()
		{
		}


		#region IDisposable Members

		public void Dispose()
		{
		}

		#endregion
	}
}
