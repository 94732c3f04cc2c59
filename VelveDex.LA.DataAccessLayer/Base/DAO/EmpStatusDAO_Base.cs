using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.DataAccessLayer.Helpers;
using NullableTypes;
using VelveDex.Configuration;

namespace VelveDex.LA.DataAccessLayer.Base.DAO 
{	
	/// <summary>
	/// This class is the base class for any application classes that contain
	/// EmpStatusDAO persistance.
	/// </summary>
	public class EmpStatusDAO_Base: MarshalByRefObject, IDisposable 
	{
		
		/// <summary>
		/// Persists all changes from the DataSet to the database
		///  without modifying row state.
		/// </summary>
		/// <param name="updates"> DataSet </param>
		/// <param name="tx">Database Transaction object <see cref="IDbTransaction"/></param>
		/// <param name="RetainUnchangedRows">Flag to return unchanged rows.</param>
		/// <returns>EmpStatusDataSet containing modified records</returns>
		public virtual EmpStatusDataSet Persist(DataSet updates,  IDbTransaction tx, bool RetainUnchangedRows) 
		{	
			// Persist runs Delete, then Insert, then Update against the same DataSet. The result
			// holds only inserted, modified and (if asked) unchanged rows; deleted rows are never
			// returned.
			EmpStatusTable inserted = null;
			EmpStatusTable modified = null;
			EmpStatusTable unchanged = null;
			// This variable holds the whole EmpStatus table, not the deleted rows; it is used only
			// to toggle ReadOnly on the ID column. The cast and the Tables lookup fail if the
			// DataSet has no EmpStatus table.
			EmpStatusTable deleted = (EmpStatusTable) updates.Tables["EmpStatus"];
			// We need to be able to modify the identity column values, temporarily, of existing
			// records.  This is needed for instances where the identity value has changed.  This
			// can be due do a transaction synchronization problem on the database.  Therefore, the
			// identity must be modified before it is saved.
			deleted.ID.ReadOnly = false;
			// Call persist on each subset of data
			Delete(updates, tx);
			// Insert runs before Update so that new keys are already pushed into child rows when
			// later steps read them. Insert and Update each work on a GetChanges copy, so the
			// caller's rows keep their row state.
			inserted = Insert(updates, tx);
			modified = Update(updates, tx);
			// If required, we get the unchanged rows
			if(RetainUnchangedRows)
				unchanged = (EmpStatusTable) updates.Tables["EmpStatus"].GetChanges(DataRowState.Unchanged);
			else
				unchanged = null;
			// Create an aggregate of each set of values together into
			// a single dataset that is returned to the calling object on completion.
			EmpStatusDataSet results = new EmpStatusDataSet();
			// Each subset is null when it has no rows (GetChanges returns null), so every merge is
			// guarded.
			if(inserted != null) results.EmpStatus.MergeTable(inserted);
			if(modified != null) results.EmpStatus.MergeTable(modified);
			if(unchanged != null) results.EmpStatus.MergeTable(unchanged);
			// Restore identity readonly setting 
			deleted.ID.ReadOnly = true;
			// Marks every returned row Unchanged, so a caller that persists this result again
			// sends nothing to the database.
			results.AcceptChanges();
			return results;
		}

		/// <summary>
		/// Persists all changes from the DataSet to the database
		///  without modifying row state.
		/// </summary>
		/// <param name="updates"> DataSet </param>
		/// <param name="RetainUnchangedRows">Flag to return unchanged rows.</param>
		/// <returns>EmpStatusDataSet containing modified records</returns>
		public virtual  EmpStatusDataSet Persist(DataSet updates, bool RetainUnchangedRows)
		{
			EmpStatusDataSet ds;
			IDbTransaction tx;
			// This overload owns the connection and transaction; the connection is closed on every
			// path, including after a rollback.
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			tx = conn.BeginTransaction();
			try
			{	
				// Any failure in delete, insert or update rolls back all three, so the database
				// never keeps a partial save.
				ds = Persist(updates, tx, RetainUnchangedRows);
				tx.Commit();
			}
			catch(Exception e)
			{
				tx.Rollback();
				// throw e resets the stack trace to this line; a bare throw would keep the
				// original one.
				throw e;
			}
			finally
			{
				conn.Close();	
			}
			return ds;
		}
		/// <summary>
		/// Persists all changes from the DataSet to the database
		///  without modifying row state.
		/// </summary>
		/// <param name="updates"> DataSet </param>
		/// <param name="tx">Database Transaction object <see cref="IDbTransaction"/></param>
		/// <returns>EmpStatusDataSet containing modified records</returns>
		public virtual EmpStatusDataSet Persist(DataSet updates,  IDbTransaction tx) 
		{
			// Call the base where we default RetainUnchangedRows to True
			return Persist(updates, tx, true);
		}
		/// <summary>
		/// Persists all changes from the DataSet to the database
		///  without modifying row state.
		/// </summary>
		/// <param name="updates"> DataSet </param>
		/// <returns>EmpStatusDataSet containing modified records</returns>
		public virtual EmpStatusDataSet Persist(DataSet updates) 
		{	
			// Call the base where we default RetainUnchangedRows to True
			return Persist(updates, true);
		}
		/// <summary>
		/// Core Get method that all other Get Method uses to retrieve 
		/// data from TABLE.
		/// </summary>
		/// <param name="ID">PK int</param>
		/// <param name="conn">An open database connection object.</param>
		/// <returns>A data set with the requested data loaded</returns>
		public virtual EmpStatusDataSet GetByID(int ID, IDbConnection conn)
		{			
			// The try/catch only rethrows; the caller owns the open connection and must close it.
			try 
			{
				// Create new empty instance of the data set	
				EmpStatusDataSet ds = new EmpStatusDataSet();
				// Fill the TABLE table with the data contained in the
				// Get_TABLE_ByID method.
				ds.EmpStatus.MergeTable( 
					DAOHelper.ExecuteDataset(
						conn,
						CommandType.Text,
						Get_EmpStatus_ByID,
						PKParameters(ID)).Tables[0]);
				// The DataSet may be holding onto serveral tables, so we will
				// only return the first one as specified above. 
				// Calling AcceptChanges() on the table will reset
				// its Row State to unchanged.
				ds.AcceptChanges();
				// Returns an empty table, not null, when no row has this ID.
				return ds;
			} 
			catch (Exception e) 
			{
				throw e;
			}
		}
		/// <summary>
		/// Core Get method that all other Get Method uses to retrieve 
		/// data from TABLE.
		/// </summary>
		/// <param name="ID">PK int</param>
		/// <returns>A data set with the requested data loaded</returns>
		public virtual EmpStatusDataSet GetByID(int ID)
		{
			using(IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				// The using block closes the connection even when the query throws.
				return GetByID(ID, conn);
			}
		}

		/// <summary>
		/// Command text that selects a single EmpStatus record by its PK
		/// </summary>
		private string Get_EmpStatus_ByID
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						// SQL Server and OLE DB get named parameters here; ODBC gets a positional
						// marker, so the parameter order in PKParameters must match the order of
						// markers in the text.
						return	"SELECT * "+	"FROM [EmpStatus] "+
	"WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb:
						return	"SELECT * "+	"FROM [EmpStatus] "+
	"WHERE( [ID] = @ID )";
					case dbProviderType.dbOdbc:
						return	"SELECT * "+	"FROM [EmpStatus] "+
	"WHERE( [ID] = ? )";
					default:
						// Reached only when Config.Provider holds a value not handled above.
						throw new Exception("Invalid command type: Get_EmpStatus_ByID");
				}
			}
		}

		/// <summary>
		/// Gets all records on the given connection
		/// </summary>
		/// <param name="conn">An open database connection object.</param>
		/// <returns>EmpStatusDataSet</returns>
		public virtual EmpStatusDataSet GetAll(IDbConnection conn)
		{
			try 
			{
				EmpStatusDataSet ds = new EmpStatusDataSet();
				ds.EmpStatus.MergeTable( 
					DAOHelper.ExecuteDataset(
						conn,
						CommandType.Text,
						Get_All_EmpStatuss,
						null).Tables[0]);
				ds.AcceptChanges();
				return ds;
			} 
			catch (Exception e) 
			{
				throw e;
			}
		}

		/// <summary>
		/// Gets all records on the default connection
		/// </summary>
		/// <returns>EmpStatusDataSet</returns>
		public virtual EmpStatusDataSet GetAll()
		{
			using(IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAll(conn);
			}
		}
		/// <summary>
		/// Executes a straight count, getting the total number of
		/// records of this TABLE from the database. Takes an IDbConnection as a 
		/// parameter.
		/// </summary>
		/// <param name="conn">Database connection object</param>
		/// <returns>Number of records in this TABLE</returns>
		public virtual int GetAll_Count(IDbConnection conn)
		{
			try 
			{
				// COUNT(*) comes back as a provider-specific numeric type; Convert.ToInt32 turns
				// it into an int. An empty table gives 0.
				return Convert.ToInt32(
					DAOHelper.ExecuteScalar(
						conn,
						CommandType.Text,
						Get_All_EmpStatuss_Count,
						null));
			} 
			catch (Exception e) 
			{
				throw e;
			}
		}
		
		/// <summary>
		/// Executes a straight count, getting the total number of
		/// records of this TABLE from the database.
		/// </summary>
		/// <returns>Number of records in this TABLE</returns>
		public virtual int GetAll_Count()
		{
			using(IDbConnection conn = Config.GetConnection())
			{
				conn.Open();
				return GetAll_Count(conn);
			}
		}
		private string Get_All_EmpStatuss
		{
			get
			{
				return	"SELECT * "+
	"FROM [EmpStatus]";
			}
		}

		/// <summary>
		/// Command text that counts the records of this TABLE.
		/// </summary>
		private string Get_All_EmpStatuss_Count
		{
			get
			{
				return	"SELECT COUNT(*) "+
	"FROM [EmpStatus]";
			}
		}
		///<summary>
		/// Persists newly added EmpStatusRow objects to the database
		/// </summary>
		/// <param name="ds">EmpStatusDataSet</param>
		/// <param name="tx">Database Transaction</param>
		/// <returns>EmpStatusTable with update records</returns>
		public virtual EmpStatusTable Insert(DataSet ds, IDbTransaction tx) 
		{
			// GetChanges returns a copy holding only the Added rows, or null when there are none;
			// writing keys into that copy leaves the caller's table untouched.
			EmpStatusTable tblRows = (EmpStatusTable) ds.Tables["EmpStatus"].GetChanges(DataRowState.Added);
			if ( tblRows != null && tblRows.Rows.Count > 0 ) 
			{		
				int oldIdentity;
				int newIdentity;
				foreach(EmpStatusRow row in tblRows.Rows)
				{
					try
					{
						// The temporary key the DataSet gave the new row, needed below to find
						// child rows that point at it.
						oldIdentity = row.ID;
						// Build arguments
						DAOHelper.ExecuteNonQuery(tx,
							CommandType.Text,
							Insert_EmpStatus,
							InsertParameters(row));
						// Reads the key the database just generated. It runs on the same
						// transaction right after the insert, so it sees that insert's identity.
						// The cast throws if the scalar is null or not an int.
						newIdentity = (int)DAOHelper.ExecuteScalar(tx, CommandType.Text, Config.GetIdentityColumn(), null);
						row.ID = newIdentity;
						// Rewrites child foreign keys from the temporary ID to the database ID.
						// For example, a new row with ID -1 saved as 42 moves its children from -1
						// to 42, so they are saved against the real parent.
						DataSetNavigator.UpdateChildTableForeignKeys(
							ds, "EmpStatus", "ID",
							oldIdentity,
							newIdentity);
					}
					catch(Exception e)
					{
						throw e;
					}	
				}
				// Runs only after every row is written; if any insert throws, the whole copy keeps
				// its Added state.
				tblRows.AcceptChanges();				
			}
			return tblRows;
		}

		///<summary>
		/// Persists freshly modified EmpStatusRow objects to the database
		/// </summary>
		/// <param name="ds">EmpStatusDataSet</param>
		/// <param name="tx">Database Transaction</param>
		/// <returns>EmpStatusTable with update records</returns>
		public virtual EmpStatusTable Update(DataSet ds, IDbTransaction tx) 
		{
			EmpStatusTable tblRows = (EmpStatusTable) ds.Tables["EmpStatus"].GetChanges(DataRowState.Modified);
			if ( tblRows != null && tblRows.Rows.Count > 0 ) 
			{			
				foreach(EmpStatusRow row in tblRows.Rows)
				{
					try
					{
						DAOHelper.ExecuteNonQuery(tx,
							CommandType.Text,
							Update_EmpStatus,
							UpdateParameters(row));
					}
					catch(Exception e)
					{
						throw e;
					}	
				}
				tblRows.AcceptChanges();
			}
			return tblRows;
		}

		///<summary>
		/// Deletes deleted EmpStatusRow objects from the database
		/// </summary>
		/// <param name="ds">EmpStatusDataSet</param>
		/// <param name="tx">Database Transaction</param>
		public virtual void Delete(DataSet ds, IDbTransaction tx) 
		{
			// Deleted rows no longer expose current values, so reading row.ID on them would throw.
			EmpStatusTable tblRows = (EmpStatusTable) ds.Tables["EmpStatus"].GetChanges(DataRowState.Deleted);
			if ( tblRows != null && tblRows.Rows.Count > 0 ) 
			{
				// RejectChanges brings back the original values in the copy, which lets
				// PKParameters read row.ID. It has no effect on the caller's DataSet.
				tblRows.RejectChanges();
				foreach(EmpStatusRow row in tblRows.Rows)
				{
					try
					{
						// A key that matches no row deletes nothing and raises no error.
						DAOHelper.ExecuteNonQuery(tx,
							CommandType.Text,
							Delete_EmpStatus,
							PKParameters(row));
					}
					catch(Exception e)
					{
						throw e;
					}	
				}
			}
		}

		/// <summary>
		/// Deletes an EmpStatus record from the database by its PK
		/// </summary>
		/// <param name="ID">PK int</param>
		public virtual void DeleteByID(int ID)
		{
			IDbConnection conn = Config.GetConnection();
			conn.Open();
			IDbTransaction tx = conn.BeginTransaction();
			try
			{
				// Runs inside its own transaction, so a failed delete is rolled back before the
				// exception reaches the caller.
				DeleteByID(ID, tx);
				tx.Commit();
			}
			catch(Exception e)
			{
				tx.Rollback();
				throw e;
			}
			finally
			{
				conn.Close();
			}
		}

		/// <summary>
		/// Deletes an EmpStatus record from the database by its PK
		/// </summary>
		/// <param name="ID">PK int</param>
		/// <param name="tx">Database Transaction</param>
		public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			try 
			{
				DAOHelper.ExecuteNonQuery(
					tx,
					CommandType.Text,
					Delete_EmpStatus,
					PKParameters(ID));
			}
			catch(Exception e)
			{
				throw e;
			}
		}
		
		// Handles the single, unique PK for the DAO
		private IDbDataParameter[] PKParameters(int ID)
		{
			IDbDataParameter[] idbArgs;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					idbArgs = new SqlParameter[]{
						new SqlParameter("@ID", SqlDbType.Int)};
					idbArgs[0].Value = ID;
					break;
				case dbProviderType.dbOleDb:
					idbArgs = new OleDbParameter[]{
						new OleDbParameter("@ID", OleDbType.Integer)};
					idbArgs[0].Value = ID;
					break;
				case dbProviderType.dbOdbc:
					idbArgs = new OdbcParameter[]{
						new OdbcParameter("@?", OdbcType.Int)};
					idbArgs[0].Value = ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			// Each case either assigns an array or throws, so this check never fires in practice.
			if(idbArgs == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return idbArgs;
		}

		
		// Handles the single, unique PK for the DAO
		private IDbDataParameter[] PKParameters(EmpStatusRow row)
		{
			IDbDataParameter[] idbArgs;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					idbArgs = new SqlParameter[]{
						new SqlParameter("@ID", SqlDbType.Int)};
					idbArgs[0].Value = row.ID;
					break;
				case dbProviderType.dbOleDb:
					idbArgs = new OleDbParameter[]{
						new OleDbParameter("@ID", OleDbType.Integer)};
					idbArgs[0].Value = row.ID;
					break;
				case dbProviderType.dbOdbc:
					idbArgs = new OdbcParameter[]{
						new OdbcParameter("@?", OdbcType.Int)};
					idbArgs[0].Value = row.ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if(idbArgs == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			return idbArgs;
		}

		/// <summary>
		/// ID is left out: the database generates it, and Insert reads it back afterwards.
		/// </summary>
		private IDbDataParameter[] InsertParameters(EmpStatusRow row)
		{
			IDbDataParameter[] idbArgs;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					idbArgs = new SqlParameter[]{
						new SqlParameter("@EmpStatus", SqlDbType.VarChar)};
					break;
				case dbProviderType.dbOleDb:
					idbArgs = new OleDbParameter[]{
						new OleDbParameter("@EmpStatus", OleDbType.VarChar)};
					break;
				case dbProviderType.dbOdbc:
					idbArgs = new OdbcParameter[]{
						new OdbcParameter("@?", OdbcType.VarChar)};
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if(idbArgs == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			// DBNullConvert.From turns a null EmpStatus value into DBNull, so the column is stored
			// as NULL.
			idbArgs[0].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.EmpStatus);
			return idbArgs;
		}

		/// <summary>
		/// The order must match the markers in Update_EmpStatus: value first, key second. ODBC
		/// binds by position, not by name.
		/// </summary>
		private IDbDataParameter[] UpdateParameters(EmpStatusRow row)
		{
			IDbDataParameter[] idbArgs;
			switch(Config.Provider)
			{
				case dbProviderType.dbSql:
					idbArgs = new SqlParameter[]{
						new SqlParameter("@EmpStatus", SqlDbType.VarChar),
						new SqlParameter("@ID", SqlDbType.Int)};
					break;
				case dbProviderType.dbOleDb:
					idbArgs = new OleDbParameter[]{
						new OleDbParameter("@EmpStatus", OleDbType.VarChar),
						new OleDbParameter("@ID", OleDbType.Integer)};
					break;
				case dbProviderType.dbOdbc:
					idbArgs = new OdbcParameter[]{
						new OdbcParameter("@EmpStatus", OdbcType.VarChar),
						new OdbcParameter("@ID", OdbcType.Int)};
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if(idbArgs == null)
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			idbArgs[0].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.EmpStatus);
			idbArgs[1].Value = row.ID;
			return idbArgs;
		}
		
		private string Insert_EmpStatus
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return	"INSERT INTO [EmpStatus] " +
	"([EmpStatus]) " +
								"VALUES (@EmpStatus " + ")";
					case dbProviderType.dbOleDb:
						return	"INSERT INTO [EmpStatus] " +
	"([EmpStatus]) " +
								"VALUES (@EmpStatus " + ")";
					case dbProviderType.dbOdbc:
						return	"INSERT INTO [EmpStatus] " +
	"([EmpStatus]) " +
								"VALUES (? " + ")";
					default:
						throw new Exception("Invalid command type: Insert_EmpStatus");
				}

			}
		}
		private string Delete_EmpStatus
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "DELETE FROM [EmpStatus] "+
							"WHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return "DELETE FROM [EmpStatus] "+
							"WHERE [ID] = @ID";
						case dbProviderType.dbOdbc:
							return "DELETE FROM [EmpStatus] "+
							"WHERE [ID] = ?";
					default:
						throw new Exception("Invalid command type: Delete_EmpStatus");
				}
			}
		}
		private string Update_EmpStatus
		{
			get
			{
				switch(Config.Provider)
				{
					case dbProviderType.dbSql:
						return "UPDATE [EmpStatus] SET " +
	"[EmpStatus] = @EmpStatus" + "\tWHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return "UPDATE [EmpStatus] SET " +
	"[EmpStatus] = @EmpStatus" + "\tWHERE [ID] = @ID";
						case dbProviderType.dbOdbc:
							return "UPDATE [EmpStatus] SET " +
	"[EmpStatus] = ?" + "\tWHERE [ID] = ?";
		
					default:
						throw new Exception("Invalid command type: Update_EmpStatus");
				}
			}
		}

		/// <summary>
		/// IDisposable
		/// </summary>
		public void Dispose()
		{
		}
	}
}
