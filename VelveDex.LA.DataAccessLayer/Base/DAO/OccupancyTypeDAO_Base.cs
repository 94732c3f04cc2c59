/*
 * Reads and writes rows of the OccupancyType table through typed DataSets. It builds the SQL text
 * and parameters for whichever provider Config.Provider reports: SQL Server, OLE DB or ODBC.
 * Persist applies a DataSet's pending changes on one transaction in a fixed order (deletes, then
 * inserts, then updates) and returns a new DataSet holding the saved rows. Inserts read back each
 * generated key and pass it to DataSetNavigator so that child rows in the same DataSet follow
 * their parent. Overloads without a connection or transaction open their own from
 * Config.GetConnection, and every SQL and parameter helper switches on the same provider, so their
 * placeholders must stay in step.
 */
using VelveDex.Configuration;

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	/// <summary>
	/// Holds no fields; every call works only on the connection or transaction it is given or opens
	/// itself. Deriving from MarshalByRefObject lets instances be used by reference across app
	/// domain boundaries.
	/// </summary>
	public class OccupancyTypeDAO_Base : System.MarshalByRefObject, System.IDisposable
	{
		/// <summary>
		/// Works on copies taken with GetChanges, so the Added, Modified and Deleted states in
		/// updates are never accepted here. Each of the three steps therefore sees the states the
		/// caller set, whatever order they run in.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.OccupancyTypeDataSet Persist(System.Data.DataSet updates, System.Data.IDbTransaction tx, bool RetainUnchangedRows)
		{
			VelveDex.LA.Common.DataSets.Tables.OccupancyTypeTable inserted, modified, unchanged;
			
			VelveDex.LA.Common.DataSets.Tables.OccupancyTypeTable tbl = (VelveDex.LA.Common.DataSets.Tables.OccupancyTypeTable)updates.Tables["OccupancyType"];
			// Made writable so Insert can store the database-generated key in row.ID; it is set
			// back to read-only once the copies are merged.
			tbl.ID.ReadOnly = false;
			Delete(updates, tx);
			inserted = Insert(updates, tx);
			modified = Update(updates, tx);

			if (RetainUnchangedRows)
			{
				// Still the untouched table from updates, so this picks up only rows that were
				// Unchanged on entry; GetChanges gives null when there are none.
				unchanged = (VelveDex.LA.Common.DataSets.Tables.OccupancyTypeTable)updates.Tables["OccupancyType"].GetChanges(System.Data.DataRowState.Unchanged);
			}
			else
			{
				unchanged = null;
			}

			// Example: one added row with temporary ID -1, one modified row, two unchanged rows
			// and one deleted row, with RetainUnchangedRows true, give four rows here. The added
			// row carries its new database key and the deleted row is left out.
			VelveDex.LA.Common.DataSets.OccupancyTypeDataSet returnDS = new VelveDex.LA.Common.DataSets.OccupancyTypeDataSet();
			if (inserted != null)
			{
				returnDS.OccupancyType.MergeTable(inserted);
			}
			if (modified != null)
			{
				returnDS.OccupancyType.MergeTable(modified);
			}
			if (unchanged != null)
			{
				returnDS.OccupancyType.MergeTable(unchanged);
			}

			tbl.ID.ReadOnly = true;
			// Marks every returned row Unchanged, so the caller gets a clean DataSet and
			// resubmitting it persists nothing.
			returnDS.AcceptChanges();

			return returnDS;
		}

		/// <summary>
		/// Opens its own connection and transaction. Any exception rolls back all deletes, inserts
		/// and updates together before being rethrown, and the connection is closed on both paths.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.OccupancyTypeDataSet Persist(System.Data.DataSet updates, bool RetainUnchangedRows)
		{
			VelveDex.LA.Common.DataSets.OccupancyTypeDataSet returnDS;
			System.Data.IDbConnection conn = Config.GetConnection();
			conn.Open();
			System.Data.IDbTransaction tx = conn.BeginTransaction();

			try
			{
				returnDS = Persist(updates, tx, RetainUnchangedRows);
				tx.Commit();
			}
			catch (System.Exception ex)
			{
				tx.Rollback();
				throw ex;
			}
			finally
			{
				conn.Close();
			}
			return returnDS;
		}

		/// <summary>
		/// Same as the full overload with RetainUnchangedRows true.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.OccupancyTypeDataSet Persist(System.Data.DataSet updates, System.Data.IDbTransaction tx)
		{
			return Persist(updates, tx, true);
		}

		public virtual VelveDex.LA.Common.DataSets.OccupancyTypeDataSet Persist(System.Data.DataSet updates)
		{
			return Persist(updates, true);
		}

		/// <summary>
		/// The connection must already be open. The table is empty when no row has that ID, and
		/// AcceptChanges leaves the loaded rows Unchanged rather than Added.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.OccupancyTypeDataSet GetByID(int ID, System.Data.IDbConnection conn)
		{
			try
			{
				VelveDex.LA.Common.DataSets.OccupancyTypeDataSet returnDS = new VelveDex.LA.Common.DataSets.OccupancyTypeDataSet();
				returnDS.OccupancyType.MergeTable(DataAccessLayer.Helpers.DAOHelper.ExecuteDataset(conn, System.Data.CommandType.Text, Get_OccupancyType_ByID, PKParameters(ID)).Tables[0]);
				returnDS.AcceptChanges();
				return returnDS;
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Opens a connection for this one query and disposes it when the result is returned.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.OccupancyTypeDataSet GetByID(int ID)
		{
			using (System.Data.IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetByID( ID, conn);
			}
		}

		private string Get_OccupancyType_ByID
		{
			get
			{
				switch (Config.Provider)
				{
					case dbProviderType.dbSql:
						return "SELECT * FROM [OccupancyType] WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb:
						return "SELECT * FROM [OccupancyType] WHERE( [ID] = @ID )";
					case dbProviderType.dbOdbc:
						return "SELECT * FROM [OccupancyType] WHERE( [ID] = ? )";
					default:
						throw new System.Exception("Invalid command type: Get_OccupancyType_ByID");
				}
			}
		}

		/// <summary>
		/// Same loading pattern as GetByID, but with no parameters.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.OccupancyTypeDataSet GetAll(System.Data.IDbConnection conn)
		{
			try
			{
				VelveDex.LA.Common.DataSets.OccupancyTypeDataSet returnDS = new VelveDex.LA.Common.DataSets.OccupancyTypeDataSet();
				returnDS.OccupancyType.MergeTable(DataAccessLayer.Helpers.DAOHelper.ExecuteDataset(conn, System.Data.CommandType.Text, Get_All_OccupancyTypes,(System.Data.IDbDataParameter[])null).Tables[0]);
				returnDS.AcceptChanges();
				return returnDS;
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}

		public virtual VelveDex.LA.Common.DataSets.OccupancyTypeDataSet GetAll()
		{
			using (System.Data.IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAll(conn);
			}
		}

		/// <summary>
		/// Convert.ToInt32 accepts whatever boxed numeric type the provider returns for COUNT(*).
		/// </summary>
		public virtual int GetAll_Count(System.Data.IDbConnection conn)
		{
			try
			{
				return System.Convert.ToInt32(DataAccessLayer.Helpers.DAOHelper.ExecuteScalar(conn, System.Data.CommandType.Text, Get_All_OccupancyTypes_Count, (System.Data.IDbDataParameter[])null));
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}

		public virtual int GetAll_Count()
		{
			using (System.Data.IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAll_Count(conn);
			}
		}

		/// <summary>
		/// One text serves every provider, since it has no parameters.
		/// </summary>
		private string Get_All_OccupancyTypes
		{
			get
			{
				return "SELECT * FROM [OccupancyType]";
			}
		}

		private string Get_All_OccupancyTypes_Count
		{
			get
			{
				return "SELECT COUNT(*) FROM [OccupancyType]";
			}
		}

		/// <summary>
		/// Returns null when the table has no added rows; otherwise it returns the copy holding the
		/// rows with their new keys.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.Tables.OccupancyTypeTable Insert(System.Data.DataSet ds, System.Data.IDbTransaction tx)
		{
			VelveDex.LA.Common.DataSets.Tables.OccupancyTypeTable inserted = (VelveDex.LA.Common.DataSets.Tables.OccupancyTypeTable)ds.Tables["OccupancyType"].GetChanges(System.Data.DataRowState.Added);

			if ((inserted != null) && (inserted.Rows.Count > 0))
			{
				int oldPKValue, newPKValue;
				foreach (VelveDex.LA.Common.DataSets.Rows.OccupancyTypeRow row in inserted.Rows)
				{
					try
					{
						// Kept before row.ID is overwritten, because the child-key update must
						// find rows that still hold the old value.
						oldPKValue = row.ID;
						DataAccessLayer.Helpers.DAOHelper.ExecuteNonQuery(tx, System.Data.CommandType.Text, Insert_OccupancyType, InsertParameters(row));
						// Runs on the same transaction so the identity query sees the insert just
						// made. The (int) cast needs the scalar to come back as a boxed Int32; any
						// other numeric type throws InvalidCastException.
						newPKValue = (int)DataAccessLayer.Helpers.DAOHelper.ExecuteScalar(tx, System.Data.CommandType.Text, Config.GetIdentityColumn(), (System.Data.IDbDataParameter[])null);
						row.ID = newPKValue;
						// Example: a new row with temporary ID -1 that the database saves as 42
						// has child rows in ds referencing -1 rewritten to 42.
						DataAccessLayer.Helpers.DataSetNavigator.UpdateChildTableForeignKeys(ds, "OccupancyType", "ID", oldPKValue, newPKValue);
					}
					catch (System.Exception ex)
					{
						throw ex;
					}
				}
				// Accepts only the copy; the matching rows in ds stay Added.
				inserted.AcceptChanges();
			}

			return inserted;
		}

		/// <summary>
		/// Sends one UPDATE per modified row, keyed by ID. The affected-row count is not checked
		/// here, so an ID missing in the database raises no error at this level. Returns null when
		/// nothing was modified.
		/// </summary>
		public virtual VelveDex.LA.Common.DataSets.Tables.OccupancyTypeTable Update(System.Data.DataSet ds, System.Data.IDbTransaction tx)
		{
			VelveDex.LA.Common.DataSets.Tables.OccupancyTypeTable modified = (VelveDex.LA.Common.DataSets.Tables.OccupancyTypeTable)ds.Tables["OccupancyType"].GetChanges(System.Data.DataRowState.Modified);

			if ((modified != null) && (modified.Rows.Count > 0))
			{
				foreach (VelveDex.LA.Common.DataSets.Rows.OccupancyTypeRow row in modified.Rows)
				{
					try
					{
						DataAccessLayer.Helpers.DAOHelper.ExecuteNonQuery(tx, System.Data.CommandType.Text, Update_OccupancyType, UpdateParameters(row));
					}
					catch (System.Exception ex)
					{
						throw ex;
					}
				}
 				modified.AcceptChanges();
			}

			return modified;
		}

		public virtual void Delete(System.Data.DataSet ds, System.Data.IDbTransaction tx)
		{
			VelveDex.LA.Common.DataSets.Tables.OccupancyTypeTable deleted = (VelveDex.LA.Common.DataSets.Tables.OccupancyTypeTable)ds.Tables["OccupancyType"].GetChanges(System.Data.DataRowState.Deleted);

			if ((deleted != null) && (deleted.Rows.Count > 0))
			{
				// A Deleted row's current values cannot be read, so the copy is restored to its
				// original values. That lets PKParameters read row.ID. The copy is discarded
				// afterwards and deleted rows never reach the result.
				deleted.RejectChanges();
				foreach (VelveDex.LA.Common.DataSets.Rows.OccupancyTypeRow row in deleted.Rows)
				{
					try
					{
						DataAccessLayer.Helpers.DAOHelper.ExecuteNonQuery(tx, System.Data.CommandType.Text, Delete_OccupancyType, PKParameters(row));
					}
					catch (System.Exception ex)
					{
						throw ex;
					}
				}
			}
		}

		/// <summary>
		/// Wraps the transactional overload in its own connection and transaction, committing on
		/// success and rolling back and rethrowing on failure.
		/// </summary>
		public virtual void DeleteByID(int ID)
		{
			System.Data.IDbConnection conn = Config.GetConnection();
			conn.Open();
			System.Data.IDbTransaction tx = conn.BeginTransaction();

			try
			{
				DeleteByID(ID, tx);
				tx.Commit();
			}
			catch (System.Exception ex)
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
		/// Runs on the caller's transaction. The affected-row count is not checked here, so a
		/// missing ID is not reported.
		/// </summary>
		public virtual void DeleteByID(int ID, System.Data.IDbTransaction tx)
		{
			try
			{
				DataAccessLayer.Helpers.DAOHelper.ExecuteNonQuery(tx, System.Data.CommandType.Text, Delete_OccupancyType, PKParameters(ID));
			}
			catch (System.Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Builds the single key parameter in the provider's own parameter type; the default case
		/// throws for any other provider.
		/// </summary>
		private System.Data.IDbDataParameter[] PKParameters(int ID)
		{
			System.Data.IDbDataParameter[] prams;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					prams = new System.Data.SqlClient.SqlParameter[]{new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int )};
					break;
				case dbProviderType.dbOleDb:
					prams = new System.Data.OleDb.OleDbParameter[]{new System.Data.OleDb.OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer )};
					break;
				case dbProviderType.dbOdbc:
					prams = new System.Data.Odbc.OdbcParameter[]{new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int )};
					break;
				default:
					throw new System.Exception("Invalid provider type");
			}
			if (prams == null)
			{
				throw new System.Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}

			prams[0].Value = ID;

			return prams;
		}

		/// <summary>
		/// Same as the overload above but takes the key from row.ID, so the row must not be in the
		/// Deleted state.
		/// </summary>
		private System.Data.IDbDataParameter[] PKParameters(VelveDex.LA.Common.DataSets.Rows.OccupancyTypeRow row)
		{
			System.Data.IDbDataParameter[] prams;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					prams = new System.Data.SqlClient.SqlParameter[]{new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int )};
					break;
				case dbProviderType.dbOleDb:
					prams = new System.Data.OleDb.OleDbParameter[]{new System.Data.OleDb.OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer )};
					break;
				case dbProviderType.dbOdbc:
					prams = new System.Data.Odbc.OdbcParameter[]{new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.Int )};
					break;
				default:
					throw new System.Exception("Invalid provider type");
			}
			if (prams == null)
			{
				throw new System.Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}

			prams[0].Value = row.ID;

			return prams;
		}

		/// <summary>
		/// Only OccType is bound, because ID is assigned by the database and read back in Insert.
		/// </summary>
		private System.Data.IDbDataParameter[] InsertParameters(VelveDex.LA.Common.DataSets.Rows.OccupancyTypeRow row)
		{
			System.Data.IDbDataParameter[] prams;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					prams = new System.Data.SqlClient.SqlParameter[]{new System.Data.SqlClient.SqlParameter("@OccType", System.Data.SqlDbType.NVarChar )};
					break;
				case dbProviderType.dbOleDb:
					prams = new System.Data.OleDb.OleDbParameter[]{new System.Data.OleDb.OleDbParameter("@OccType", System.Data.OleDb.OleDbType.VarWChar )};
					break;
				case dbProviderType.dbOdbc:
					prams = new System.Data.Odbc.OdbcParameter[]{new System.Data.Odbc.OdbcParameter("@?", System.Data.Odbc.OdbcType.NVarChar )};
					break;
				default:
					throw new System.Exception("Invalid provider type");
			}
			if (prams == null)
			{
				throw new System.Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}

			// OccType passes through DBNullConvert.From before binding.
			prams[0].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.OccType);

			return prams;
		}

		/// <summary>
		/// The order, OccType then ID, matches the SET marker and then the WHERE marker, which the
		/// positional ODBC text depends on.
		/// </summary>
		private System.Data.IDbDataParameter[] UpdateParameters(VelveDex.LA.Common.DataSets.Rows.OccupancyTypeRow row)
		{
			System.Data.IDbDataParameter[] prams;
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					prams = new System.Data.SqlClient.SqlParameter[]{new System.Data.SqlClient.SqlParameter("@OccType", System.Data.SqlDbType.NVarChar ),new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int )};
					break;
				case dbProviderType.dbOleDb:
					prams = new System.Data.OleDb.OleDbParameter[]{new System.Data.OleDb.OleDbParameter("@OccType", System.Data.OleDb.OleDbType.VarWChar ),new System.Data.OleDb.OleDbParameter("@ID", System.Data.OleDb.OleDbType.Integer )};
					break;
				case dbProviderType.dbOdbc:
					prams = new System.Data.Odbc.OdbcParameter[]{new System.Data.Odbc.OdbcParameter("@OccType", System.Data.Odbc.OdbcType.NVarChar ),new System.Data.Odbc.OdbcParameter("@ID", System.Data.Odbc.OdbcType.Int )};
					break;
				default:
					throw new System.Exception("Invalid provider type");
			}
			if (prams == null)
			{
				throw new System.Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}

			prams[0].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.OccType);
			prams[1].Value = row.ID;

			return prams;
		}

		/// <summary>
		/// The ID column is left out of the insert; Insert fetches the generated key afterwards
		/// with Config.GetIdentityColumn.
		/// </summary>
		private string Insert_OccupancyType
		{
			get
			{
				
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					return 	"INSERT INTO [OccupancyType] ([OccType]) VALUES (@OccType )";
				case dbProviderType.dbOleDb :
					return 	"INSERT INTO [OccupancyType] ([OccType]) VALUES (@OccType )";
				case dbProviderType.dbOdbc:
					return 	"INSERT INTO [OccupancyType] ([OccType]) VALUES (? )";
				default :
					throw new System.Exception("Invalid command type: Insert_OccupancyType");
			}
			}
		}

		/// <summary>
		/// Shared by Delete and DeleteByID; both bind the one key parameter from PKParameters.
		/// </summary>
		private string Delete_OccupancyType
		{
			get
			{
				switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					return 	"DELETE FROM [OccupancyType] WHERE [ID] = @ID";
				case dbProviderType.dbOleDb :
					return 	"DELETE FROM [OccupancyType] WHERE [ID] = @ID";
				case dbProviderType.dbOdbc:
					return 	"DELETE FROM [OccupancyType] WHERE [ID] = ?";
				default :
					throw new System.Exception("Invalid command type: Delete_OccupancyType");
			}
			}
		}

		private string Update_OccupancyType
		{
			get
			{
				
			switch (Config.Provider)
			{
				case dbProviderType.dbSql:
					return 	"UPDATE [OccupancyType] SET [OccType] = @OccType" + 
							"\tWHERE [ID] = @ID";
				case dbProviderType.dbOleDb :
					return 	"UPDATE [OccupancyType] SET [OccType] = @OccType" + 
							"\tWHERE [ID] = @ID";
				case dbProviderType.dbOdbc:
					return 	"UPDATE [OccupancyType] SET [OccType] = ?" + 
							"\tWHERE [ID] = ?";
				default :
					throw new System.Exception("Invalid command type: Update_OccupancyType");
			}
			}
		}

		
		/// <summary>
		/// Left empty because no connection or other resource outlives a single method call.
		/// </summary>
		public void Dispose()
		{
		}
	}
}
