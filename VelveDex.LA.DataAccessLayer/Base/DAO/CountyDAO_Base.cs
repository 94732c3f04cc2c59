/*
 * Reads and writes rows of the County table through a typed CountyDataSet, choosing SQL text and
 * parameter objects for SQL Server, OLE DB or ODBC from Config.Provider on every call. Each read
 * method has two overloads: one runs on a connection the caller has already opened, and the other
 * opens its own connection and disposes it when done. Persist pushes a dataset's pending changes
 * in one transaction: deletes first, then inserts, then updates. It returns a new CountyDataSet
 * with every row marked unchanged. Inserts read back the generated identity and rewrite the old
 * key in child tables of the same dataset.
 */
using System;
using System.Data;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Remoting;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using VelveDex.LA.DataAccessLayer.Helpers;
using VelveDex.LA.Common.DataSets;
using VelveDex.LA.Common.DataSets.Rows;
using VelveDex.LA.Common.DataSets.Tables;
using VelveDex.Configuration;

namespace VelveDex.LA.DataAccessLayer.Base.DAO
{
	/// <summary>
	/// Derives from MarshalByRefObject, so remoting clients call an instance through a proxy
	/// instead of receiving a copy. It holds no fields; every connection and transaction is either
	/// passed in or created and closed within a single call.
	/// </summary>
	public class CountyDAO_Base	: MarshalByRefObject, IDisposable
	{
		/// <summary>
		/// Saves the County changes in updates on the caller's transaction. The caller commits or
		/// rolls back. Deleted rows are not in the result. Added and modified rows come back with
		/// their saved values, and unchanged rows come back too when RetainUnchangedRows is true.
		/// </summary>
		public

		 virtual CountyDataSet Persist(DataSet updates, IDbTransaction tx, bool RetainUnchangedRows)
		{
			// Make sure we can make updates to PK fields
			CountyTable udCounty = (CountyTable) updates.Tables["County"];
			// The ID column is made writable before the change copies are taken, because Insert
			// assigns the database-generated identity to row.ID on each copied row.
			udCounty.ID.ReadOnly = false;
			// Save our deletes
			this.Delete(updates, tx);
			// Save our inserts

			CountyTable insCounty = this.Insert(updates, tx);
			// Save our updates
			CountyTable updCounty = this.Update(updates, tx);
			// Create our return data
			CountyTable tblCounty;
			// When RetainUnchangedRows is false, the result holds only the rows that were inserted
			// or updated. GetChanges yields null when there are no unchanged rows, which the merge
			// below skips.
			if (RetainUnchangedRows) 
				tblCounty = (CountyTable) updates.Tables["County"].GetChanges(DataRowState.Unchanged);
			else
				tblCounty = null;
			// Insert and Update return null when they had no rows of their kind, so each merge is
			// guarded. The merged rows come from copies that were already accepted.
			CountyDataSet ds = new CountyDataSet();
			// Merge any inserts 
			if (insCounty != null) 
				ds.County.MergeTable(insCounty);
			// Merge any updates
			if (updCounty != null) 
				ds.County.MergeTable(updCounty);
			// Merge any unchanged rows
			if (tblCounty != null)
				ds.County.MergeTable(tblCounty);

			// Revert read only setting to original value
			udCounty.ID.ReadOnly = true;

			// Marks every merged row as unchanged, so passing the returned dataset straight back
			// to Persist writes nothing.
			ds.AcceptChanges();
			return ds;
		}

		/// <summary>
		/// Runs the transactional Persist inside a transaction it creates itself on a new
		/// connection, and commits only after all deletes, inserts and updates have succeeded.
		/// </summary>
		public

		 virtual CountyDataSet Persist(DataSet updates, bool RetainUnchangedRows)
		{
			// Assigned only on the success path, because the catch block always rethrows.
			CountyDataSet ret;
			IDbConnection conn = VelveDex.LA.DataAccessLayer.Config.GetConnection();
			try
			{
				conn.Open();
				// All statements issued by Delete, Insert and Update share this transaction, so a
				// failure in any row undoes every earlier row of the same call.
				IDbTransaction tx = conn.BeginTransaction();
				try
				{
					ret = Persist(updates, tx, RetainUnchangedRows);
					tx.Commit();
				}
				catch (Exception ex)
				{
					// The rollback happens before the exception is rethrown, so the database keeps
					// none of this call's changes.
					tx.Rollback();
					throw ex;
				}
			
			}
			finally
			{
				// Runs on both success and failure, so the connection is closed even when Open,
				// BeginTransaction or the save throws.
				conn.Close();
			}
			return ret;
		}

		/// <summary>
		/// Keeps unchanged rows in the returned dataset, using the caller's transaction.
		/// </summary>
		public

		 virtual CountyDataSet Persist(DataSet updates, IDbTransaction tx)	
		{
			return Persist(updates, tx, true);
		}

		/// <summary>
		/// Keeps unchanged rows and runs in a transaction of its own.
		/// </summary>
		public

		 virtual CountyDataSet Persist(DataSet updates)
		{
			return Persist(updates, true);
		}

		/// <summary>
		/// Loads the County row whose ID matches, using a connection the caller has already opened
		/// and still owns. If no row matches, the dataset is empty.
		/// </summary>
		public virtual CountyDataSet GetByID(int ID, IDbConnection conn)
		{
			try
			{
				CountyDataSet ds = new CountyDataSet();
				// Only the first result table is used. MergeTable copies its rows into the typed
				// County table, so the result keeps the typed schema.
				ds.County.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_County_ByID, PKParameters(ID)).Tables[0]);
				// Marks the loaded rows as unchanged so that Persist treats them as existing rows
				// rather than inserts.
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		/// <summary>
		/// Opens a connection from Config, runs the query and disposes the connection. The using
		/// block closes it even if the query throws.
		/// </summary>
		public virtual CountyDataSet GetByID(int ID)
		{
			using (IDbConnection conn = VelveDex.LA.DataAccessLayer.Config.GetConnection())
			{
				conn.Open();
				return GetByID(ID, conn);
			}
		}

		private string Get_County_ByID
		{
			get
			{
				switch (VelveDex.LA.DataAccessLayer.Config.Provider)
				{
					case dbProviderType.dbSql:
						return @"SELECT * FROM [County] WHERE( [ID] = @ID )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [County] WHERE( [ID] = @ID )";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [County] WHERE( [ID] = ? )";
					default:
						throw new Exception("Invalid command type: Get_County_ByID");
				}
			}
		}
		#region GetAll

		/// <summary>
		/// Loads every County row on the caller's open connection. The query has no parameters, so
		/// null is passed for them.
		/// </summary>
		public virtual CountyDataSet GetAll(IDbConnection conn)
		{
			try
			{
				CountyDataSet ds = new CountyDataSet();
				ds.County.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_All_Countys, null).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public virtual CountyDataSet GetAll()
		{
			using (IDbConnection conn = VelveDex.LA.DataAccessLayer.Config.GetConnection())
			{
				conn.Open();
				return GetAll(conn);
			}
		}

		/// <summary>
		/// Returns the row count from SELECT COUNT(*). Convert.ToInt32 turns the scalar into an
		/// int, whatever numeric type the provider returns.
		/// </summary>
		public virtual int GetAll_Count(IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_All_Countys_Count, null));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public virtual int GetAll_Count()
		{
			using (IDbConnection conn = VelveDex.LA.DataAccessLayer.Config.GetConnection())
			{
				conn.Open();
				return GetAll_Count(conn);
			}
		}

		/// <summary>
		/// Unlike the other queries, this text is the same for all providers, so no provider switch
		/// is needed.
		/// </summary>
		private string Get_All_Countys
		{
			get
			{
				return @"SELECT * FROM [County]";
			}
		}

		private string Get_All_Countys_Count
		{
			get
			{
				return @"SELECT COUNT(*) FROM [County]";
			}
		}

		#endregion

		#region FK GetAllByState_ID

		/// <summary>
		/// Loads the counties whose State_ID equals the given value with a plain equality test, not
		/// the LIKE match that ByState_County uses.
		/// </summary>
		public virtual CountyDataSet GetAllByState_ID(int State_ID, IDbConnection conn)
		{
			try
			{
				CountyDataSet ds = new CountyDataSet();
				ds.County.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, Get_Countys_ByFK_State_ID, FKParameters_State_ID(State_ID)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public virtual CountyDataSet GetAllByState_ID(int State_ID)
		{
			using (IDbConnection conn = VelveDex.LA.DataAccessLayer.Config.GetConnection())
			{
				conn.Open();
				return GetAllByState_ID(State_ID, conn);
			}
		}

		/// <summary>
		/// Counts the same rows that GetAllByState_ID returns. It uses the same parameter builder,
		/// so the filter and the count stay in step.
		/// </summary>
		public virtual int GetAllByState_ID_Count(int State_ID, IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, Get_Countys_ByFK_State_ID_Count, FKParameters_State_ID(State_ID)));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public virtual int GetAllByState_ID_Count(int State_ID)
		{
			using (IDbConnection conn = VelveDex.LA.DataAccessLayer.Config.GetConnection())
			{
				conn.Open();
				return GetAllByState_ID_Count(State_ID, conn);
			}
		}

		/// <summary>
		/// Builds one integer parameter for the provider in use. ODBC parameters are named "@?"
		/// because ODBC binds them by position to the ? marker in the query.
		/// </summary>
		private IDbDataParameter[] FKParameters_State_ID(int State_ID)
		{
			IDbDataParameter[] parameters;

			switch (VelveDex.LA.DataAccessLayer.Config.Provider)
			{
				case dbProviderType.dbSql:
					parameters = new SqlParameter[] { new SqlParameter("@State_ID", SqlDbType.Int)};
						parameters[0].Value = State_ID;
					break;
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[] { new OleDbParameter("@State_ID", OleDbType.Integer)};
						parameters[0].Value = State_ID;
					break;
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[] { new OdbcParameter("@?", OdbcType.Int)};
						parameters[0].Value = State_ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			// Every case of the switch either assigns a new array or throws, so this check finds
			// an assigned array.
			if (parameters == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			else
			{
				return parameters;
			}
		}

		/// <summary>
		/// Must stay in step with FKParameters_State_ID: one marker and one parameter, for each
		/// provider.
		/// </summary>
		private string Get_Countys_ByFK_State_ID
		{
			get
			{
				switch (VelveDex.LA.DataAccessLayer.Config.Provider)
						{
							case dbProviderType.dbSql:
								return @"SELECT * FROM [County] WHERE( [State_ID] = @State_ID )";
							case dbProviderType.dbOleDb:
								return @"SELECT * FROM [County] WHERE( [State_ID] = @State_ID)";
							case dbProviderType.dbOdbc:
								return @"SELECT * FROM [County] WHERE( [State_ID] = ? )";
							default:
								throw new Exception("Invalid command type: Get_Countys_ByFK_State_ID");
						}
			}
		}

		private string Get_Countys_ByFK_State_ID_Count
		{
			get
			{
				switch (VelveDex.LA.DataAccessLayer.Config.Provider)
						{
							case dbProviderType.dbSql:
								return @"SELECT COUNT(*) FROM [County] WHERE( [State_ID] = @State_ID )";
							case dbProviderType.dbOleDb:
								return @"SELECT COUNT(*) FROM [County] WHERE( [State_ID] = @State_ID )";
							case dbProviderType.dbOdbc:
								return @"SELECT COUNT(*) FROM [County] WHERE( [State_ID] = ? )";
							default:
								throw new Exception("Invalid command type: Get_Countys_ByFK_State_ID_Count");
						}
			}
		}

		#endregion

		#region ByState_County

		/// <summary>
		/// Loads counties whose State_ID matches State_ID_Match with a LIKE comparison in the query
		/// text. The integer value passed in is the whole pattern.
		/// </summary>
		public virtual CountyDataSet ByState_County(int State_ID_Match, IDbConnection conn)
		{
			try
			{
				CountyDataSet ds = new CountyDataSet();
				ds.County.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, QueryByState_County, Parameters_ByState_County(State_ID_Match)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public virtual CountyDataSet ByState_County(int State_ID_Match)
		{
			using (IDbConnection conn = VelveDex.LA.DataAccessLayer.Config.GetConnection())
			{
				conn.Open();
				return ByState_County(State_ID_Match, conn);
			}
		}
		/// <summary>
		/// Counts the rows ByState_County would return, with the same parameter and the same LIKE
		/// condition.
		/// </summary>
		public virtual int ByState_County_Count(int State_ID_Match, IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, QueryByState_County_Count, Parameters_ByState_County(State_ID_Match)));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public virtual int ByState_County_Count(int State_ID_Match)
		{
			using (IDbConnection conn = VelveDex.LA.DataAccessLayer.Config.GetConnection())
			{
				conn.Open();
				return ByState_County_Count(State_ID_Match, conn);
			}
		}

		/// <summary>
		/// Builds the single integer parameter for the ByState_County queries.
		/// </summary>
		private IDbDataParameter[] Parameters_ByState_County(int State_ID_Match)
		{
			IDbDataParameter[] parameters;

			switch (VelveDex.LA.DataAccessLayer.Config.Provider)
			{
				case dbProviderType.dbSql:
					parameters = new SqlParameter[] { new SqlParameter("@State_ID_Match", SqlDbType.Int)};
						parameters[0].Value = State_ID_Match;
					break;
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[] { new OleDbParameter("@State_ID_Match", OleDbType.Integer)};
						parameters[0].Value = State_ID_Match;
					break;
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[] { new OdbcParameter("@?", OdbcType.Int)};
						parameters[0].Value = State_ID_Match;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if (parameters == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			else
			{
				return parameters;
			}
		}

			/// <summary>
			/// The LIKE operator compares State_ID against the bound integer. The condition is
			/// wrapped in extra parentheses, which do not change its result.
			/// </summary>
			private string QueryByState_County
		{
			get
			{
				switch (VelveDex.LA.DataAccessLayer.Config.Provider)
				{
					case dbProviderType.dbSql:
						return @"SELECT * FROM [County] WHERE( (([State_ID] LIKE @State_ID_Match)) )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [County] WHERE( (([State_ID] LIKE @State_ID_Match)) )";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [County] WHERE( (([State_ID] LIKE ?)) )";
					default:
						throw new Exception("Invalid command type: QueryByState_County");
				}
			}
		}
		private string QueryByState_County_Count
		{
			get
			{
				switch (VelveDex.LA.DataAccessLayer.Config.Provider)
				{
					case dbProviderType.dbSql:
						return @"SELECT COUNT(*) FROM [County] WHERE( (([State_ID] LIKE @State_ID_Match)) )";
					case dbProviderType.dbOleDb:
						return @"SELECT COUNT(*) FROM [County] WHERE( (([State_ID] LIKE @State_ID_Match)) )";
					case dbProviderType.dbOdbc:
						return @"SELECT COUNT(*) FROM [County] WHERE( (([State_ID] LIKE ?)) )";
					default:
						throw new Exception("Invalid command type: QueryByState_County_Count");
				}
			}
		}
		#endregion

		#region ByFips_County

		/// <summary>
		/// Matches FIPS with LIKE, so the caller's string is a pattern. For example, "06%" selects
		/// every FIPS value that starts with 06, while a string with no wildcard matches only that
		/// exact value.
		/// </summary>
		public virtual CountyDataSet ByFips_County(string FIPS_Match, IDbConnection conn)
		{
			try
			{
				CountyDataSet ds = new CountyDataSet();
				ds.County.MergeTable(DAOHelper.ExecuteDataset(conn, CommandType.Text, QueryByFips_County, Parameters_ByFips_County(FIPS_Match)).Tables[0]);
				ds.AcceptChanges();
				return ds;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public virtual CountyDataSet ByFips_County(string FIPS_Match)
		{
			using (IDbConnection conn = VelveDex.LA.DataAccessLayer.Config.GetConnection())
			{
				conn.Open();
				return ByFips_County(FIPS_Match, conn);
			}
		}
		/// <summary>
		/// Counts the rows ByFips_County would return for the same pattern.
		/// </summary>
		public virtual int ByFips_County_Count(string FIPS_Match, IDbConnection conn)
		{
			try
			{
				return Convert.ToInt32(DAOHelper.ExecuteScalar(conn, CommandType.Text, QueryByFips_County_Count, Parameters_ByFips_County(FIPS_Match)));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		public virtual int ByFips_County_Count(string FIPS_Match)
		{
			using (IDbConnection conn = VelveDex.LA.DataAccessLayer.Config.GetConnection())
			{
				conn.Open();
				return ByFips_County_Count(FIPS_Match, conn);
			}
		}

		/// <summary>
		/// Binds the pattern as a Unicode string type for each provider: NVarChar, VarWChar or ODBC
		/// NVarChar.
		/// </summary>
		private IDbDataParameter[] Parameters_ByFips_County(string FIPS_Match)
		{
			IDbDataParameter[] parameters;

			switch (VelveDex.LA.DataAccessLayer.Config.Provider)
			{
				case dbProviderType.dbSql:
					parameters = new SqlParameter[] { new SqlParameter("@FIPS_Match", SqlDbType.NVarChar)};
						parameters[0].Value = FIPS_Match;
					break;
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[] { new OleDbParameter("@FIPS_Match", OleDbType.VarWChar)};
						parameters[0].Value = FIPS_Match;
					break;
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[] { new OdbcParameter("@?", OdbcType.NVarChar)};
						parameters[0].Value = FIPS_Match;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if (parameters == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			else
			{
				return parameters;
			}
		}

			/// <summary>
			/// The single marker here lines up with the one parameter built by
			/// Parameters_ByFips_County.
			/// </summary>
			private string QueryByFips_County
		{
			get
			{
				switch (VelveDex.LA.DataAccessLayer.Config.Provider)
				{
					case dbProviderType.dbSql:
						return @"SELECT * FROM [County] WHERE( (([FIPS] LIKE @FIPS_Match)) )";
					case dbProviderType.dbOleDb:
						return @"SELECT * FROM [County] WHERE( (([FIPS] LIKE @FIPS_Match)) )";
					case dbProviderType.dbOdbc:
						return @"SELECT * FROM [County] WHERE( (([FIPS] LIKE ?)) )";
					default:
						throw new Exception("Invalid command type: QueryByFips_County");
				}
			}
		}
		private string QueryByFips_County_Count
		{
			get
			{
				switch (VelveDex.LA.DataAccessLayer.Config.Provider)
				{
					case dbProviderType.dbSql:
						return @"SELECT COUNT(*) FROM [County] WHERE( (([FIPS] LIKE @FIPS_Match)) )";
					case dbProviderType.dbOleDb:
						return @"SELECT COUNT(*) FROM [County] WHERE( (([FIPS] LIKE @FIPS_Match)) )";
					case dbProviderType.dbOdbc:
						return @"SELECT COUNT(*) FROM [County] WHERE( (([FIPS] LIKE ?)) )";
					default:
						throw new Exception("Invalid command type: QueryByFips_County_Count");
				}
			}
		}
		#endregion

		#region Insert

		/// <summary>
		/// Inserts each added County row on the caller's transaction. It returns the copied table
		/// of added rows carrying their new identities, or null when nothing was added.
		/// </summary>
		public virtual CountyTable Insert(DataSet ds, IDbTransaction tx)
		{
			// Get our inserted changes only.
			CountyTable tbl = (CountyTable) ds.Tables["County"].GetChanges(DataRowState.Added);
			// GetChanges returns null when no row is in the Added state, so both the null test and
			// the count test are needed.
			if (tbl != null && tbl.Rows.Count > 0)
			{
				int parentID;
				int newID;
				foreach (CountyRow row in tbl.Rows)
				{
					try
					{
						// Keeps the temporary key held by the row before the insert, so that child
						// rows pointing at it can be found afterwards.
						parentID = row.ID;
						// Insert our inserted rows.
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Insert_County, InsertParameters(row));
						// Runs the identity query from Config on the same transaction straight
						// after the insert, so the value it reads belongs to the row just written.
						// The result is cast directly to int.
						newID = (int) DAOHelper.ExecuteScalar(tx, CommandType.Text, VelveDex.LA.DataAccessLayer.Config.GetIdentityColumn(), null);
						// Get the new Identity
						row.ID = newID;
						// Update all childtables with this new ID
						DataSetNavigator.UpdateChildTableForeignKeys(ds, "County", "ID", parentID, newID);
					}
					catch (Exception ex)
					{
						throw ex;
					}
				}
				// Accepting the copy marks its rows unchanged, so merging them into the result
				// does not make them look pending again.
				tbl.AcceptChanges();
			}
			return tbl;
		}
		#endregion
		#region Update

		/// <summary>
		/// Runs an UPDATE keyed on ID for each modified row, on the caller's transaction. It
		/// returns the accepted copy of those rows, or null when none were modified.
		/// </summary>
		public virtual CountyTable Update(DataSet ds, IDbTransaction tx)
		{
						CountyTable tbl = (CountyTable) ds.Tables["County"].GetChanges(DataRowState.Modified);
			if (tbl != null && tbl.Rows.Count > 0)
			{
				foreach (CountyRow row in tbl.Rows)
				{
					try
					{
						// Update our modified rows.
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Update_County, UpdateParameters(row));
					}
					catch (Exception ex)
					{
						throw ex;
					}
				}
				tbl.AcceptChanges();
			}
			return tbl;
		}
		#endregion
		#region Delete

		/// <summary>
		/// Deletes from the database the rows that are marked deleted in the dataset, on the
		/// caller's transaction. It returns nothing, so deleted rows never appear in the Persist
		/// result.
		/// </summary>
		public virtual void Delete(DataSet ds, IDbTransaction tx)
		{
			// Get our deleted changes only.
			CountyTable tbl = (CountyTable) ds.Tables["County"].GetChanges(DataRowState.Deleted);
			if (tbl != null && tbl.Rows.Count > 0)
			{
				// A deleted row's current values cannot be read, so the copy is rolled back to its
				// original values. This lets PKParameters read row.ID; only the copy is affected.
				tbl.RejectChanges();
				foreach (CountyRow row in tbl.Rows)
				{
					try
					{
						// Delete our deleted rows.
						DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_County, PKParameters(row));
					}
					catch (Exception ex)
					{
						throw ex;
					}
				}
			}
		}
		/// <summary>
		/// Deletes one County by key in a transaction it opens on its own connection. The
		/// connection is closed in finally.
		/// </summary>
		public virtual void DeleteByID(int ID)
		{
			IDbConnection conn = VelveDex.LA.DataAccessLayer.Config.GetConnection();
			try
			{
				conn.Open();
				IDbTransaction tx = conn.BeginTransaction();
				try
				{
					DeleteByID(ID, tx);
					tx.Commit();
				}
				catch (Exception ex)
				{
					// The rollback runs before the exception is passed on, so a failed delete
					// leaves the table as it was.
					tx.Rollback();
					throw ex;
				}
			}
			finally
			{
				conn.Close();
			}

		}
		/// <summary>
		/// Issues the same DELETE statement as Delete, using the caller's transaction. If no row
		/// has that ID, nothing is deleted and no error is raised here.
		/// </summary>
		public virtual void DeleteByID(int ID, IDbTransaction tx)
		{
			try
			{
				DAOHelper.ExecuteNonQuery(tx, CommandType.Text, Delete_County, PKParameters(ID));
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Builds the single key parameter from a plain ID value. It is used by GetByID and
		/// DeleteByID.
		/// </summary>
		private IDbDataParameter[] PKParameters(int ID)
		{
			IDbDataParameter[] parameters;

			switch (VelveDex.LA.DataAccessLayer.Config.Provider)
			{
				case dbProviderType.dbSql:
					parameters = new SqlParameter[] { new SqlParameter("@ID", SqlDbType.Int)};
						parameters[0].Value = ID;
					break;
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[] { new OleDbParameter("@ID", OleDbType.Integer)};
						parameters[0].Value = ID;
					break;
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[] { new OdbcParameter("@?", OdbcType.Int)};
						parameters[0].Value = ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if (parameters == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			else
			{
				return parameters;
			}
		}

		/// <summary>
		/// Same as the ID overload, but reads the key from a row. For a deleted row, this works
		/// only after its changes have been rejected, as Delete does.
		/// </summary>
		private IDbDataParameter[] PKParameters(CountyRow row)
		{
			IDbDataParameter[] parameters;

			switch (VelveDex.LA.DataAccessLayer.Config.Provider)
			{
				case dbProviderType.dbSql:
					parameters = new SqlParameter[] { new SqlParameter("@ID", SqlDbType.Int)};
						parameters[0].Value = row.ID;
					break;
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[] { new OleDbParameter("@ID", OleDbType.Integer)};
						parameters[0].Value = row.ID;
					break;
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[] { new OdbcParameter("@?", OdbcType.Int)};
						parameters[0].Value = row.ID;
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if (parameters == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			else
			{
				return parameters;
			}
		}

		/// <summary>
		/// The parameters run State_ID, County, FIPS, matching the column order in Insert_County.
		/// ODBC binds them by position, so this order must not change.
		/// </summary>
		private IDbDataParameter[] InsertParameters(CountyRow row)
		{
			IDbDataParameter[] parameters;

			switch (VelveDex.LA.DataAccessLayer.Config.Provider)
			{
				case dbProviderType.dbSql:
					parameters = new SqlParameter[] { new SqlParameter("@State_ID", SqlDbType.Int), new SqlParameter("@County", SqlDbType.NVarChar), new SqlParameter("@FIPS", SqlDbType.NVarChar)};
					
					// The array is created empty of values here; all three values are set together
					// after the null check, for every provider.
					break;
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[] { new OleDbParameter("@State_ID", OleDbType.Integer), new OleDbParameter("@County", OleDbType.VarWChar), new OleDbParameter("@FIPS", OleDbType.VarWChar)};
					
					break;
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[] { new OdbcParameter("@?", OdbcType.Int), new OdbcParameter("@?", OdbcType.NVarChar), new OdbcParameter("@?", OdbcType.NVarChar)};
					
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if (parameters == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			else
			{
				parameters[0].Value = row.State_ID;
				// County and FIPS pass through DBNullConvert.From before being bound, while
				// State_ID is assigned directly.
				parameters[1].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.County);
				parameters[2].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.FIPS);
				return parameters;
			}
		}

		/// <summary>
		/// Four parameters in the order of the SET list, with ID last to fill the WHERE clause.
		/// ODBC gets named parameters here, but still binds them by position.
		/// </summary>
		private IDbDataParameter[] UpdateParameters(CountyRow row)
		{
			IDbDataParameter[] parameters;

			switch (VelveDex.LA.DataAccessLayer.Config.Provider)
			{
				case dbProviderType.dbSql:
					parameters = new SqlParameter[] { new SqlParameter("@State_ID", SqlDbType.Int), new SqlParameter("@County", SqlDbType.NVarChar), new SqlParameter("@FIPS", SqlDbType.NVarChar), new SqlParameter("@ID", SqlDbType.Int)};
					
					break;
				case dbProviderType.dbOleDb:
					parameters = new OleDbParameter[] { new OleDbParameter("@State_ID", OleDbType.Integer), new OleDbParameter("@County", OleDbType.VarWChar), new OleDbParameter("@FIPS", OleDbType.VarWChar), new OleDbParameter("@ID", OleDbType.Integer)};
					
					break;
				case dbProviderType.dbOdbc:
					parameters = new OdbcParameter[] { new OdbcParameter("@State_ID", OdbcType.Int), new OdbcParameter("@County", OdbcType.NVarChar), new OdbcParameter("@FIPS", OdbcType.NVarChar), new OdbcParameter("@ID", OdbcType.Int)};
					
					break;
				default:
					throw new Exception("Invalid provider type");
			}
			if (parameters == null)
			{
				throw new Exception("Failed to get IDbBDataParameter object [IDbDataParameter]");
			}
			else
			{
				parameters[0].Value = row.State_ID;
				parameters[1].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.County);
				parameters[2].Value = NullableTypes.HelperFunctions.DBNullConvert.From(row.FIPS);
				// The key goes last to line up with the final ? in the ODBC UPDATE text.
				parameters[3].Value = row.ID;
				return parameters;
			}
		}

		/// <summary>
		/// ID is left out of the column list, so the database supplies it. Insert reads it back
		/// with the identity query.
		/// </summary>
		private string Insert_County
		{
			get
			{
				switch (VelveDex.LA.DataAccessLayer.Config.Provider)
				{
					case dbProviderType.dbSql:
						return @"INSERT INTO [County] ([State_ID], [County], [FIPS]) VALUES (@State_ID, @County, @FIPS )";
					case dbProviderType.dbOleDb:
						return @"INSERT INTO [County] ([State_ID], [County], [FIPS]) VALUES (@State_ID, @County, @FIPS )";
					case dbProviderType.dbOdbc:
						return @"INSERT INTO [County] ([State_ID], [County], [FIPS]) VALUES (?, ?, ? )";
					default:
						throw new Exception("Invalid command type: Insert_County");

				}
			}
		}

		/// <summary>
		/// Removes a single row by primary key. It is shared by Delete and DeleteByID.
		/// </summary>
		private string Delete_County
		{
			get
			{
				switch (VelveDex.LA.DataAccessLayer.Config.Provider)
				{
					case dbProviderType.dbSql:
						return @"DELETE FROM [County] WHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return @"DELETE FROM [County] WHERE [ID] = @ID";
					case dbProviderType.dbOdbc:
						return @"DELETE FROM [County] WHERE [ID] = ?";
					default:
						throw new Exception("Invalid command type: Delete_County");

				}
			}
		}
		/// <summary>
		/// Overwrites all three non-key columns of the row with the given ID, whether or not each
		/// column was changed in the dataset.
		/// </summary>
		private string Update_County
		{
			get
			{
				switch (VelveDex.LA.DataAccessLayer.Config.Provider)
				{
					case dbProviderType.dbSql:
						return @"UPDATE [County] SET [State_ID] = @State_ID, [County] = @County, [FIPS] = @FIPS	WHERE [ID] = @ID";
					case dbProviderType.dbOleDb:
						return @"UPDATE [County] SET [State_ID] = @State_ID, [County] = @County, [FIPS] = @FIPS	WHERE [ID] = @ID";
					case dbProviderType.dbOdbc:
						return @"UPDATE [County] SET [State_ID] = ?, [County] = ?, [FIPS] = ?	WHERE [ID] = ?";
					default:
						throw new Exception("Invalid command type: Update_County");

				}
			}
		}
		#endregion
		/// <summary>
		/// Empty because the instance holds no connection or other resource between calls.
		/// </summary>
		public void Dispose()
		{
		}
}
}
